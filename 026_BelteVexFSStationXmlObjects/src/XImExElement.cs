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
    public partial class XImExElement {
        
        private XImExSubElement[] subElementField;
        
        private string loopConfigurationField;
        
        private int typeIDField;
        
        private short internalIDField;
        
        private bool internalIDFieldSpecified;
        
        private string tagnameField;
        
        private int pieceCountField;
        
        private bool pieceCountFieldSpecified;
        
        private int loopAddressField = -1;

        /// <remarks/>
        [XmlElementAttribute("SubElement")]
        public XImExSubElement[] SubElement {
            get {
                return this.subElementField;
            }
            set {
                this.subElementField = value;
            }
        }
        
        /// <remarks/>
        public string LoopConfiguration {
            get {
                return this.loopConfigurationField;
            }
            set {
                this.loopConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public short InternalID {
            get {
                return this.internalIDField;
            }
            set {
                this.internalIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool InternalIDSpecified {
            get {
                return this.internalIDFieldSpecified;
            }
            set {
                this.internalIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Tagname {
            get {
                return this.tagnameField;
            }
            set {
                this.tagnameField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int PieceCount {
            get {
                return this.pieceCountField;
            }
            set {
                this.pieceCountField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PieceCountSpecified {
            get {
                return this.pieceCountFieldSpecified;
            }
            set {
                this.pieceCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [DefaultValue(-1)]
        [XmlAttributeAttribute()]
        public int LoopAddress {
            get {
                return this.loopAddressField;
            }
            set {
                this.loopAddressField = value;
            }
        }
    }
}
