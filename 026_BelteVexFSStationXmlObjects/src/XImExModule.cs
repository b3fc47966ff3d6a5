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
    public partial class XImExModule {
        
        private XImExElement[] elementField;
        
        private string gatewayPart1ConfigurationField;
        
        private string gatewayPart2ConfigurationField;
        
        private string xTConfigurationField;
        
        private string uIConfigurationField;
        
        private string customConfigurationField;
        
        private int revisionField;
        
        private string moduleNameField;
        
        private string tagnameField;
        
        private string moduleVariantField;
        
        /// <remarks/>
        [XmlElementAttribute("Element")]
        public XImExElement[] Element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
        
        /// <remarks/>
        public string GatewayPart1Configuration {
            get {
                return this.gatewayPart1ConfigurationField;
            }
            set {
                this.gatewayPart1ConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public string GatewayPart2Configuration {
            get {
                return this.gatewayPart2ConfigurationField;
            }
            set {
                this.gatewayPart2ConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public string XTConfiguration {
            get {
                return this.xTConfigurationField;
            }
            set {
                this.xTConfigurationField = value;
            }
        }

        /// <remarks/>
        public string UIConfiguration {
            get {
                return this.uIConfigurationField;
            }
            set {
                this.uIConfigurationField = value;
            }
        }

        /// <remarks/>
        public string CustomConfiguration {
            get {
                return this.customConfigurationField;
            }
            set {
                this.customConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ModuleName {
            get {
                return this.moduleNameField;
            }
            set {
                this.moduleNameField = value;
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
        public string ModuleVariant {
            get {
                return this.moduleVariantField;
            }
            set {
                this.moduleVariantField = value;
            }
        }
    }
}
