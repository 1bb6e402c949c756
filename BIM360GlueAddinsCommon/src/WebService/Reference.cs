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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentModel))]
    public class IRecent {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentActivity))]
    public class RecentDetails {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class RecentModel : IRecent {
        
        private string fileNameField;
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class RecentPublish {
        
        private bool isPublishedField;
        
        private bool isSynchronizedField;
        
        private System.DateTime publishedDateField;
        
        private System.Nullable<int> publishVersionField;
        
        public bool IsPublished {
            get {
                return this.isPublishedField;
            }
            set {
                this.isPublishedField = value;
            }
        }
        
        public bool IsSynchronized {
            get {
                return this.isSynchronizedField;
            }
            set {
                this.isSynchronizedField = value;
            }
        }
        
        public System.DateTime PublishedDate {
            get {
                return this.publishedDateField;
            }
            set {
                this.publishedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PublishVersion {
            get {
                return this.publishVersionField;
            }
            set {
                this.publishVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class RecentProject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class CustomView {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class EquipmentSet {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class ServerModel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class ProlianceRFI {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class field_properties_response_v1 {
        
        private string item_guidField;
        
        private field_property_v1[] propertiesField;
        
        private field_attachment_v1[] attachmentsField;
        
        private string equipment_updated_atField;
        
        public string item_guid {
            get {
                return this.item_guidField;
            }
            set {
                this.item_guidField = value;
            }
        }
        
        public field_property_v1[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        public field_attachment_v1[] attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        public string equipment_updated_at {
            get {
                return this.equipment_updated_atField;
            }
            set {
                this.equipment_updated_atField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class field_property_v1 {
        
        private string nameField;
        
        private string valueField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public class field_attachment_v1 {
        
        private string nameField;
        
        private string linkField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public enum RecordType {
        
        // The serializer refuses an enum without members; the service's own names are not known here.
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public enum RecentType {
        
        // The serializer refuses an enum without members; the service's own names are not known here.
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public enum ContractType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.example")]
    public enum ContractTerm {
    }

    #pragma warning restore 1591
}
