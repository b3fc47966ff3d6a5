using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    [System.Xml.Serialization.XmlRootAttribute("FlexiLoopElement", Namespace="http://www.norvatec.example/sytevo/1.0/elements", IsNullable=false)]
    public partial class XFlexiLoopElement : XBaseNormalElement {
        
        private XSubElement safetySubElementField;
        
        private XSubElement standardSubElementField;
        
        private int loopAddressField;
        
        /// <remarks/>
        public XSubElement SafetySubElement {
            get {
                return this.safetySubElementField;
            }
            set {
                this.safetySubElementField = value;
            }
        }
        
        /// <remarks/>
        public XSubElement StandardSubElement {
            get {
                return this.standardSubElementField;
            }
            set {
                this.standardSubElementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
