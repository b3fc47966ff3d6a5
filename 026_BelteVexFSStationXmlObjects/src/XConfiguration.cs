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
    [XmlRoot("Configuration", Namespace="http://www.norvatec.example/sytevo/1.0/ImportExportFileSchema.xsd", IsNullable=false)]
    public partial class XConfiguration {
        
        private XPartialAppInfo partialAppInfoField;
        
        private XPageInfo[] pagesExportInfoField;
        
        private XSafetyAppExportInfo safetyAppExportInfoField;
        
        private XImExModule[] moduleField;
        
        private string logicEditorConfigurationField;
        
        private string customizedElementsField;
        
        private string stationImageField;
        
        private XImExFlexiLinkPIBit[] flexiLinkPIBitField;
        
        private string customCpuConfigurationField;
        
        private XImExPlaceholder[] placeholderField;
        
        private string versionField;
        
        private string descriptionField;

        private string headRevisionField;

        /// <remarks/>
        public XPartialAppInfo PartialAppInfo {
            get {
                return this.partialAppInfoField;
            }
            set {
                this.partialAppInfoField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("PageInfo", IsNullable=false)]
        public XPageInfo[] PagesExportInfo {
            get {
                return this.pagesExportInfoField;
            }
            set {
                this.pagesExportInfoField = value;
            }
        }

        /// <remarks/>
        public XSafetyAppExportInfo SafetyAppExportInfo {
            get {
                return this.safetyAppExportInfoField;
            }
            set {
                this.safetyAppExportInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Module")]
        public XImExModule[] Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
        
        /// <remarks/>
        public string LogicEditorConfiguration {
            get {
                return this.logicEditorConfigurationField;
            }
            set {
                this.logicEditorConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public string CustomizedElements {
            get {
                return this.customizedElementsField;
            }
            set {
                this.customizedElementsField = value;
            }
        }
        
        /// <remarks/>
        public string StationImage {
            get {
                return this.stationImageField;
            }
            set {
                this.stationImageField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("FlexiLinkPIBit")]
        public XImExFlexiLinkPIBit[] FlexiLinkPIBit {
            get {
                return this.flexiLinkPIBitField;
            }
            set {
                this.flexiLinkPIBitField = value;
            }
        }
        
        /// <remarks/>
        public string CustomCpuConfiguration {
            get {
                return this.customCpuConfigurationField;
            }
            set {
                this.customCpuConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Placeholder")]
        public XImExPlaceholder[] Placeholder {
            get {
                return this.placeholderField;
            }
            set {
                this.placeholderField = value;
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
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string HeadRevision {
            get {
                return this.headRevisionField;
            }
            set {
                this.headRevisionField = value;
            }
        }
    }
}
