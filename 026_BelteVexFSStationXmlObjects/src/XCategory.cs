using System;
using System.ComponentModel;
using System.Xml.Serialization;
using FSInterfaces.V1.Element;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// A category of the element selector (title and image). Written by hand in the form of the classes
    /// generated from the common schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/common")]
    public partial class XCategory {

        private XLocalizableText titleField;

        private XImage imageField;

        /// <remarks/>
        public XCategory() {
        }

        /// <summary>
        /// Takes title and image of the category; a null category gives an empty one.
        /// </summary>
        public XCategory(ICategoryUIInfo category) {
            if (category != null) {
                this.titleField = new XLocalizableText(category.Title);
                this.imageField = category.Image != null ? new XImage(category.Image) : null;
            }
        }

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
        public XImage Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
    }
}
