using System.Xml.Serialization;

// 
// Dieser Quellcode wurde automatisch generiert von xsd, Version=4.8.3928.0.
// 
namespace BelteVex.FSStation.XmlObjects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/sytevo/1.0/norvatecElementModifiableInfo")]
    [System.Xml.Serialization.XmlRootAttribute("NorvatecElementModifiableInfo", Namespace="http://www.vendor.example/sytevo/1.0/norvatecElementModifiableInfo", IsNullable=false)]
    public partial class NorvatecElementModifiableInfoT {
        
        private int typeIdField;
        
        private string internalItemNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternalItemNumber {
            get {
                return this.internalItemNumberField;
            }
            set {
                this.internalItemNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/sytevo/1.0/ImportExportFileSchema.xsd")]
    public enum XImExSwitchableTestOutputValue {
        
        /// <remarks/>
        DontCare,
        
        /// <remarks/>
        OutputNotTested,
        
        /// <remarks/>
        OutputTested,
    }
}
