using System;

namespace BIM360GlueAddinsCommon.WebService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://vendor.example")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    public class ClashTestVersionData
    {

        private System.Guid idField;

        private System.Guid modelIdField;

        private System.DateTime runDateField;

        private float toleranceField;

        private string selection1Field;

        private string selection2Field;

        private int totalResultCountField;

        private int modelVersionNumberField;

        private string selectionNames1Field;

        private string selectionNames2Field;

        private System.Guid testIdField;

        private int numNotifiedToMeField;

        private int numNotifiedFromMeField;

        private int maxMigratedClashIndexField;

        private int numIgnoredClashField;
        private int numClosedClashField;
        private int numResolvedClashField;

        public System.Guid id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public System.Guid modelId
        {
            get
            {
                return this.modelIdField;
            }
            set
            {
                this.modelIdField = value;
            }
        }

        public System.DateTime runDate
        {
            get
            {
                return this.runDateField;
            }
            set
            {
                this.runDateField = value;
            }
        }

        public float tolerance
        {
            get
            {
                return this.toleranceField;
            }
            set
            {
                this.toleranceField = value;
            }
        }

        public string selection1
        {
            get
            {
                return this.selection1Field;
            }
            set
            {
                this.selection1Field = value;
            }
        }

        public string selection2
        {
            get
            {
                return this.selection2Field;
            }
            set
            {
                this.selection2Field = value;
            }
        }

        public int totalResultCount
        {
            get
            {
                return this.totalResultCountField;
            }
            set
            {
                this.totalResultCountField = value;
            }
        }

        public int modelVersionNumber
        {
            get
            {
                return this.modelVersionNumberField;
            }
            set
            {
                this.modelVersionNumberField = value;
            }
        }

        public string selectionNames1
        {
            get
            {
                return this.selectionNames1Field;
            }
            set
            {
                this.selectionNames1Field = value;
            }
        }

        public string selectionNames2
        {
            get
            {
                return this.selectionNames2Field;
            }
            set
            {
                this.selectionNames2Field = value;
            }
        }

        public System.Guid testId
        {
            get
            {
                return this.testIdField;
            }
            set
            {
                this.testIdField = value;
            }
        }

        public int numNotifiedToMe
        {
            get
            {
                return this.numNotifiedToMeField;
            }
            set
            {
                this.numNotifiedToMeField = value;
            }
        }

        public int numNotifiedFromMe
        {
            get
            {
                return this.numNotifiedFromMeField;
            }
            set
            {
                this.numNotifiedFromMeField = value;
            }
        }

        public int maxMigratedClashIndex
        {
            get
            {
                return this.maxMigratedClashIndexField;
            }
            set
            {
                this.maxMigratedClashIndexField = value;
            }
        }
        public int numIgnoredClash
        {
            get
            {
                return this.numIgnoredClashField;
            }
            set
            {
                this.numIgnoredClashField = value;
            }
        }
        public int numClosedClash
        {
            get
            {
                return this.numClosedClashField;
            }
            set
            {
                this.numClosedClashField = value;
            }
        }
        public int numResolvedClash
        {
            get
            {
                return this.numResolvedClashField;
            }
            set
            {
                this.numResolvedClashField = value;
            }
        }
    }
}
