using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    [System.Xml.Serialization.XmlRootAttribute("SdlElement", Namespace="http://www.norvatec.example/sytevo/1.0/elements", IsNullable=false)]
    public partial class XSdlElement : XBaseElement {
        
        private string fdtNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FdtName {
            get {
                return this.fdtNameField;
            }
            set {
                this.fdtNameField = value;
            }
        }
    }
}
