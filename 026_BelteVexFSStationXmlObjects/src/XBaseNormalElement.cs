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
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    [XmlInclude(typeof(XFlexiLoopElement))]
    [XmlInclude(typeof(XElement))]
    public abstract partial class XBaseNormalElement : XBaseElement {
        
        private XBomInfo bomInfoField;
        
        private bool extractableField;
        
        private bool singleTestOutputModeField;
        
        private int maxPieceCountField;
        
        private bool maxPieceCountFieldSpecified;
        
        /// <remarks/>
        public XBaseNormalElement() {
            this.extractableField = false;
            this.singleTestOutputModeField = false;
        }
        
        /// <remarks/>
        public XBomInfo BomInfo {
            get {
                return this.bomInfoField;
            }
            set {
                this.bomInfoField = value;
            }
        }
        
        /// <remarks/>
        [DefaultValue(false)]
        [XmlAttribute]
        public bool Extractable {
            get {
                return this.extractableField;
            }
            set {
                this.extractableField = value;
            }
        }
        
        /// <remarks/>
        [DefaultValue(false)]
        [XmlAttribute]
        public bool SingleTestOutputMode {
            get {
                return this.singleTestOutputModeField;
            }
            set {
                this.singleTestOutputModeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute]
        public int MaxPieceCount {
            get {
                return this.maxPieceCountField;
            }
            set {
                this.maxPieceCountField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool MaxPieceCountSpecified {
            get {
                return this.maxPieceCountFieldSpecified;
            }
            set {
                this.maxPieceCountFieldSpecified = value;
            }
        }
    }
}
