using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// A function element (FE) that may be placed for a sub element, with its parameter values.
    /// Written by hand in the form of the classes generated from the element schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    public partial class XNessyFE {

        private XDictionaryItem[] parameterField;

        private string nameField;

        private ushort functionIdField;

        private byte majorVersionField;

        private byte minorVersionField;

        /// <remarks/>
        [XmlElement("Parameter")]
        public XDictionaryItem[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public ushort FunctionId {
            get {
                return this.functionIdField;
            }
            set {
                this.functionIdField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public byte MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public byte MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
    }
}
