using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// A sub element (input or output channel) of an element, with its channel parameters.
    /// Written by hand in the form of the classes generated from the element schema; the enum values
    /// map to the station's through <see cref="ElementEnumExtensions"/>.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    public partial class XSubElement {

        private XLocalizableText titleField;

        private XBomInfo bomInfoField;

        private XNessyFE[] possibleNessyFEsField;

        private XMode modeField;

        private XSwitchableTestOutputValue switchableTestOutputField;

        private bool switchableTestOutputFieldSpecified;

        private string iOTypeField;

        private string flexiLoopNodeTypeField;

        /// <remarks/>
        public XLocalizableText Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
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
        [XmlArrayItem("NessyFE", IsNullable=false)]
        public XNessyFE[] PossibleNessyFEs {
            get {
                return this.possibleNessyFEsField;
            }
            set {
                this.possibleNessyFEsField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public XMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public XSwitchableTestOutputValue SwitchableTestOutput {
            get {
                return this.switchableTestOutputField;
            }
            set {
                this.switchableTestOutputField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool SwitchableTestOutputSpecified {
            get {
                return this.switchableTestOutputFieldSpecified;
            }
            set {
                this.switchableTestOutputFieldSpecified = value;
            }
        }

        /// <summary>
        /// The member name of the IO type (see ElementEnumExtensions.ConvertIOType).
        /// </summary>
        [XmlAttribute]
        public string IOType {
            get {
                return this.iOTypeField;
            }
            set {
                this.iOTypeField = value;
            }
        }

        /// <summary>
        /// The member name of the FlexiLoop node type (see ElementEnumExtensions.ConvertFlexiLoopNodeType).
        /// </summary>
        [XmlAttribute]
        public string FlexiLoopNodeType {
            get {
                return this.flexiLoopNodeTypeField;
            }
            set {
                this.flexiLoopNodeTypeField = value;
            }
        }
    }
}
