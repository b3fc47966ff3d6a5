using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// A normal element (sensor, switch, actuator...) with its sub elements; the root of an element file.
    /// Written by hand in the form of the classes generated from the element schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    [XmlRoot("Element", Namespace="http://www.norvatec.example/sytevo/1.0/elements", IsNullable=false)]
    public partial class XElement : XBaseNormalElement {

        private XSubElement[] subElementsField;

        /// <remarks/>
        [XmlElement("SubElement")]
        public XSubElement[] SubElements {
            get {
                return this.subElementsField;
            }
            set {
                this.subElementsField = value;
            }
        }
    }
}
