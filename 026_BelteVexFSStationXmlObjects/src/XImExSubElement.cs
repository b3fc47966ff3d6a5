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
    public partial class XImExSubElement {
        
        private XImExParameter[] parameterField;
        
        private XNessyFE[] possibleNessyFEsField;
        
        private string pinField;
        
        private string tagnameField;
        
        private int pieceCountField;
        
        private bool pieceCountFieldSpecified;
        
        private bool onOffFilterField;
        
        private bool onOffFilterFieldSpecified;
        
        private bool offOnFilterField;
        
        private bool offOnFilterFieldSpecified;
        
        private int discrepancyTimeField;
        
        private bool discrepancyTimeFieldSpecified;
        
        private XImExSwitchableTestOutputValue switchableTestOutputField;
        
        private bool switchableTestOutputFieldSpecified;
        
        private int testPeriodField;
        
        private bool testPeriodFieldSpecified;
        
        private int testGapTimeField;
        
        private bool testGapTimeFieldSpecified;
        
        private bool testedField;
        
        private bool testedFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute("Parameter")]
        public XImExParameter[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("NessyFE", IsNullable=false)]
        public XNessyFE[] PossibleNessyFEs {
            get {
                return this.possibleNessyFEsField;
            }
            set {
                this.possibleNessyFEsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Pin {
            get {
                return this.pinField;
            }
            set {
                this.pinField = value;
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
        public int PieceCount {
            get {
                return this.pieceCountField;
            }
            set {
                this.pieceCountField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PieceCountSpecified {
            get {
                return this.pieceCountFieldSpecified;
            }
            set {
                this.pieceCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OnOffFilter {
            get {
                return this.onOffFilterField;
            }
            set {
                this.onOffFilterField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OnOffFilterSpecified {
            get {
                return this.onOffFilterFieldSpecified;
            }
            set {
                this.onOffFilterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool OffOnFilter {
            get {
                return this.offOnFilterField;
            }
            set {
                this.offOnFilterField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OffOnFilterSpecified {
            get {
                return this.offOnFilterFieldSpecified;
            }
            set {
                this.offOnFilterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int DiscrepancyTime {
            get {
                return this.discrepancyTimeField;
            }
            set {
                this.discrepancyTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DiscrepancyTimeSpecified {
            get {
                return this.discrepancyTimeFieldSpecified;
            }
            set {
                this.discrepancyTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public XImExSwitchableTestOutputValue SwitchableTestOutput {
            get {
                return this.switchableTestOutputField;
            }
            set {
                this.switchableTestOutputField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SwitchableTestOutputSpecified {
            get {
                return this.switchableTestOutputFieldSpecified;
            }
            set {
                this.switchableTestOutputFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int TestPeriod {
            get {
                return this.testPeriodField;
            }
            set {
                this.testPeriodField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TestPeriodSpecified {
            get {
                return this.testPeriodFieldSpecified;
            }
            set {
                this.testPeriodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int TestGapTime {
            get {
                return this.testGapTimeField;
            }
            set {
                this.testGapTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TestGapTimeSpecified {
            get {
                return this.testGapTimeFieldSpecified;
            }
            set {
                this.testGapTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool Tested {
            get {
                return this.testedField;
            }
            set {
                this.testedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TestedSpecified {
            get {
                return this.testedFieldSpecified;
            }
            set {
                this.testedFieldSpecified = value;
            }
        }
    }
}
