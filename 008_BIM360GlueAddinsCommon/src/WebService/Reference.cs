namespace BIM360GlueAddinsCommon.WebService {
    using System.Xml.Serialization;

    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HostInfo {
        
        private string hostNameField;
        
        private System.DateTime startDateField;
        
        private System.DateTime dateCreatedField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private int projectsCountField;
        
        private int maxUserCountField;
        
        private int activeUsersField;
        
        private int waitingActivationField;
        
        private int disabledUsersField;
        
        private int hostAdminsField;
        
        private int projectAdminsField;
        
        private int fullField;
        
        private int limitedField;
        
        private int rewiewersField;
        
        private ContractType contractTypeField;
        
        private ContractTerm contractTermField;
        
        public string HostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public int ProjectsCount {
            get {
                return this.projectsCountField;
            }
            set {
                this.projectsCountField = value;
            }
        }
        
        public int MaxUserCount {
            get {
                return this.maxUserCountField;
            }
            set {
                this.maxUserCountField = value;
            }
        }
        
        public int ActiveUsers {
            get {
                return this.activeUsersField;
            }
            set {
                this.activeUsersField = value;
            }
        }
        
        public int WaitingActivation {
            get {
                return this.waitingActivationField;
            }
            set {
                this.waitingActivationField = value;
            }
        }
        
        public int DisabledUsers {
            get {
                return this.disabledUsersField;
            }
            set {
                this.disabledUsersField = value;
            }
        }
        
        public int HostAdmins {
            get {
                return this.hostAdminsField;
            }
            set {
                this.hostAdminsField = value;
            }
        }
        
        public int ProjectAdmins {
            get {
                return this.projectAdminsField;
            }
            set {
                this.projectAdminsField = value;
            }
        }
        
        public int Full {
            get {
                return this.fullField;
            }
            set {
                this.fullField = value;
            }
        }
        
        public int Limited {
            get {
                return this.limitedField;
            }
            set {
                this.limitedField = value;
            }
        }
        
        public int Rewiewers {
            get {
                return this.rewiewersField;
            }
            set {
                this.rewiewersField = value;
            }
        }
        
        public ContractType ContractType {
            get {
                return this.contractTypeField;
            }
            set {
                this.contractTypeField = value;
            }
        }
        
        public ContractTerm ContractTerm {
            get {
                return this.contractTermField;
            }
            set {
                this.contractTermField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class RecentActivity : RecentDetails {
        
        private string modelNameField;
        
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
    }

    #pragma warning restore 1591
}
