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
    [XmlInclude(typeof(XFlexiLineElement))]
    [XmlInclude(typeof(XSdlElement))]
    [XmlInclude(typeof(XBaseNormalElement))]
    [XmlInclude(typeof(XFlexiLoopElement))]
    [XmlInclude(typeof(XElement))]
    public abstract partial class XBaseElement {
        
        private XUIInfo uIInfoField;
        
        private int typeIdField;
        
        private int sortValueField;
        
        private bool sortValueFieldSpecified;
        
        private bool visibleInElementSelectorField;
        
        /// <remarks/>
        public XBaseElement() {
            this.visibleInElementSelectorField = true;
        }
        
        /// <remarks/>
        public XUIInfo UIInfo {
            get {
                return this.uIInfoField;
            }
            set {
                this.uIInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute]
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute]
        public int SortValue {
            get {
                return this.sortValueField;
            }
            set {
                this.sortValueField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool SortValueSpecified {
            get {
                return this.sortValueFieldSpecified;
            }
            set {
                this.sortValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [DefaultValue(true)]
        [XmlAttribute]
        public bool VisibleInElementSelector {
            get {
                return this.visibleInElementSelectorField;
            }
            set {
                this.visibleInElementSelectorField = value;
            }
        }
    }
}
