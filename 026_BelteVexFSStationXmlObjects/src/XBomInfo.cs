/*
 * Holds the bill of material data of an element for XmlSerializer, with every value written as an
 * XML attribute. The class is partial. PieceCount starts at 1 both in the constructor and as its
 * declared default, so the serializer leaves the attribute out for one piece, and a read without
 * it keeps 1.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BelteVex.FSStation.XmlObjects {

    /// <summary>
    /// Bill of material information of an element. Written by hand in the form of the classes generated
    /// from the element schema.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.norvatec.example/sytevo/1.0/elements")]
    public partial class XBomInfo {

        private string descriptionField;

        private string extendedNameField;

        private string internalItemNumberField;

        private string manufacturerField;

        private string partNumberField;

        /// <summary>
        /// No range check: zero or a negative count is stored and written as given.
        /// </summary>
        private int pieceCountField;

        /// <remarks/>
        public XBomInfo() {
            // Must match DefaultValue(1): were it 0, a count of 1 would be left out on write and
            // read back as 0.
            this.pieceCountField = 1;
        }

        /// <remarks/>
        [XmlAttribute]
        public string Description {
            // XmlSerializer writes no attribute for an unset (null) string; this holds for all
            // string properties here.
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string ExtendedName {
            get {
                return this.extendedNameField;
            }
            set {
                this.extendedNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string InternalItemNumber {
            get {
                return this.internalItemNumberField;
            }
            set {
                this.internalItemNumberField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        /// <remarks/>
        [DefaultValue(1)]
        [XmlAttribute]
        public int PieceCount {
            get {
                return this.pieceCountField;
            }
            set {
                this.pieceCountField = value;
            }
        }
    }
}
