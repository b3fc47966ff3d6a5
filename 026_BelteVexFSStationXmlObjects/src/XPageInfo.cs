using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {
    
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/ImportExportFileSchema.xsd")]
    public partial class XPageInfo {
        
        private string pageNameField;
        
        private bool isVisibleField;
        
        private bool isEditableField;
        
        private string passwordField;
        
        private string commentField;
        
        private uint pageCrcField;
        
        private bool isVerifiedField;
        
        private string pageTypeInfoField;
        
        private string cfbTypeField;
        
        private string groupNameField;

        private string effectiveLicenseInfoField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PageName {
            get {
                return this.pageNameField;
            }
            set {
                this.pageNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                this.isVisibleField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IsEditable {
            get {
                return this.isEditableField;
            }
            set {
                this.isEditableField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public uint PageCrc {
            get {
                return this.pageCrcField;
            }
            set {
                this.pageCrcField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IsVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PageTypeInfo {
            get {
                return this.pageTypeInfoField;
            }
            set {
                this.pageTypeInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CfbType {
            get {
                return this.cfbTypeField;
            }
            set {
                this.cfbTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string EffectiveLicenseInfo {
            get {
                return this.effectiveLicenseInfoField;
            }
            set {
                this.effectiveLicenseInfoField = value;
            }
        }
    }
}
