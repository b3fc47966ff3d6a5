using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using FSInterfaces.V1.Misc;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// A text in several languages: one Text item per culture (Key = culture name, Value = text).
    /// Written by hand in the form of the classes generated from the common schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/common")]
    public partial class XLocalizableText {

        private XDictionaryItem[] textField;

        /// <remarks/>
        public XLocalizableText() {
        }

        /// <summary>
        /// Takes the values of all cultures of the text; a null text gives an empty one.
        /// </summary>
        public XLocalizableText(Localizable<string> text) {
            var items = new List<XDictionaryItem>();
            if (text != null) {
                foreach (var pair in text.ToDictionary()) {
                    items.Add(new XDictionaryItem { Key = pair.Key.Name, Value = pair.Value });
                }
            }
            this.textField = items.ToArray();
        }

        /// <remarks/>
        [XmlElement("Text")]
        public XDictionaryItem[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
