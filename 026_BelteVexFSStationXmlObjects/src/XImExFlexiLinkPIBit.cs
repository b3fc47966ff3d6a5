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
    public partial class XImExFlexiLinkPIBit {
        
        private int offsetField;
        
        private bool isSetField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool IsSet {
            get {
                return this.isSetField;
            }
            set {
                this.isSetField = value;
            }
        }
    }
}
