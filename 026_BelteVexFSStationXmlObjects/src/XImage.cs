using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Norvatec.Nessy.Misc.Utils;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// An image, stored as base64 encoded image file data. Written by hand in the form of the classes
    /// generated from the common schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/common")]
    public partial class XImage {

        private byte[] valueField;

        /// <remarks/>
        public XImage() {
        }

        /// <summary>
        /// Takes the data of the image; a null image gives an empty one.
        /// </summary>
        public XImage(Image image) {
            if (image != null) {
                this.valueField = ImageUtils.SaveToByteArray(image);
            }
        }

        /// <remarks/>
        [XmlText(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
