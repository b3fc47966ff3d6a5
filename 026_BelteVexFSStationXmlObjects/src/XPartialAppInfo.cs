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
    public partial class XPartialAppInfo {
        
        private string distributorField;
        
        private string revisionField;
        
        private string revisorField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Distributor {
            get {
                return this.distributorField;
            }
            set {
                this.distributorField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Revisor {
            get {
                return this.revisorField;
            }
            set {
                this.revisorField = value;
            }
        }
    }
}
