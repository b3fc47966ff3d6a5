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
    public partial class XSafetyAppExportInfo {
        
        private XErrorInfo[] errorsField;
        
        private XDictionaryItem[] progSeqHeaderField;
        
        private XDictionaryItem[] progSeqTrailerField;
        
        private bool isSafetyAppField;
        
        private int productCodeField;
        
        private int licNumField;
        
        private string versionField;
        
        private int pageCountField;

        /// <remarks/>
        [XmlArrayItemAttribute("ErrorInfo", IsNullable=false)]
        public XErrorInfo[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Item", IsNullable=false)]
        public XDictionaryItem[] ProgSeqHeader {
            get {
                return this.progSeqHeaderField;
            }
            set {
                this.progSeqHeaderField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Item", IsNullable=false)]
        public XDictionaryItem[] ProgSeqTrailer {
            get {
                return this.progSeqTrailerField;
            }
            set {
                this.progSeqTrailerField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IsSafetyApp {
            get {
                return this.isSafetyAppField;
            }
            set {
                this.isSafetyAppField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int LicNum {
            get {
                return this.licNumField;
            }
            set {
                this.licNumField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int PageCount {
            get {
                return this.pageCountField;
            }
            set {
                this.pageCountField = value;
            }
        }
    }
}
