namespace BelteVex.FSReporting.Infrastructure {
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class XMLReport {
        
        private TDocument documentField;
        
        private TImage[] imagesField;
        
        private TExternalImage[] externalImagesField;
        
        private TSection[] sectionField;
        
        private TComment commentField;
        
        /// <remarks/>
        public TDocument Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public TImage[] Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public TExternalImage[] ExternalImages {
            get {
                return this.externalImagesField;
            }
            set {
                this.externalImagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public TSection[] Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        public TComment Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TDocument {
        
        private TDocumentFormat formatField;
        
        private string titelField;
        
        private string titel_Sub1Field;
        
        private string titel_ApplicationnameField;
        
        private string titel_ReportTypeField;
        
        private string titel_SCIDField;
        
        private bool titel_SCID_DifferentField;
        
        private string titel_ConfigDateTimeField;
        
        private string titel_LastNoteField;
        
        private System.DateTime dateField;
        
        private System.DateTime timeField;
        
        private string dKNField;
        
        private string visibleMasterConditionField;
        
        private string languageCodeField;
        
        private string globalLabel_TableOfContentField;
        
        private string globalLabel_PageField;
        
        /// <remarks/>
        public TDocumentFormat Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel {
            get {
                return this.titelField;
            }
            set {
                this.titelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_Sub1 {
            get {
                return this.titel_Sub1Field;
            }
            set {
                this.titel_Sub1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_Applicationname {
            get {
                return this.titel_ApplicationnameField;
            }
            set {
                this.titel_ApplicationnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_ReportType {
            get {
                return this.titel_ReportTypeField;
            }
            set {
                this.titel_ReportTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_SCID {
            get {
                return this.titel_SCIDField;
            }
            set {
                this.titel_SCIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Titel_SCID_Different {
            get {
                return this.titel_SCID_DifferentField;
            }
            set {
                this.titel_SCID_DifferentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_ConfigDateTime {
            get {
                return this.titel_ConfigDateTimeField;
            }
            set {
                this.titel_ConfigDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Titel_LastNote {
            get {
                return this.titel_LastNoteField;
            }
            set {
                this.titel_LastNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DKN {
            get {
                return this.dKNField;
            }
            set {
                this.dKNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string VisibleMasterCondition {
            get {
                return this.visibleMasterConditionField;
            }
            set {
                this.visibleMasterConditionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GlobalLabel_TableOfContent {
            get {
                return this.globalLabel_TableOfContentField;
            }
            set {
                this.globalLabel_TableOfContentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GlobalLabel_Page {
            get {
                return this.globalLabel_PageField;
            }
            set {
                this.globalLabel_PageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TDocumentFormat {
        
        private THTMLFormat hTMLField;
        
        private TPDFFormat pDFField;
        
        private TDocumentFormatChapterNumbering chapterNumberingField;
        
        /// <remarks/>
        public THTMLFormat HTML {
            get {
                return this.hTMLField;
            }
            set {
                this.hTMLField = value;
            }
        }
        
        /// <remarks/>
        public TPDFFormat PDF {
            get {
                return this.pDFField;
            }
            set {
                this.pDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TDocumentFormatChapterNumbering ChapterNumbering {
            get {
                return this.chapterNumberingField;
            }
            set {
                this.chapterNumberingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class THTMLFormat {
        
        private THTMLFormatViewSize viewSizeField;
        
        private THTMLFormatImageResolution imageResolutionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public THTMLFormatViewSize ViewSize {
            get {
                return this.viewSizeField;
            }
            set {
                this.viewSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public THTMLFormatImageResolution ImageResolution {
            get {
                return this.imageResolutionField;
            }
            set {
                this.imageResolutionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TColumnFormatGroup {
        
        private string paddingBeforeField;
        
        private string paddingAfterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaddingBefore {
            get {
                return this.paddingBeforeField;
            }
            set {
                this.paddingBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaddingAfter {
            get {
                return this.paddingAfterField;
            }
            set {
                this.paddingAfterField = value;
            }
        }
    }
}
