namespace Dorreren.Reporting.Infrastructure
{
    using System.Xml.Serialization;

    // The report schema's element classes that XMLReport.cs names but the generated file lost; written
    // from their callers (XmlGenerator, ReportHelper.CreateImageXml, the report templates of 094/099) in
    // the form xsd.exe gives them. Element and attribute names are the ones the report XML uses.

    /// <remarks/>
    public class TPDFFormat {
        [XmlAttribute] public bool BuiltTableOfContent { get; set; }
        [XmlAttribute] public string PageMaster_Content_MarginLeft { get; set; }
        [XmlAttribute] public string PageMaster_Content_MarginRight { get; set; }
        [XmlAttribute] public string PageMaster_Standard_MarginLeft { get; set; }
        [XmlAttribute] public string PageMaster_Standard_MarginRight { get; set; }
    }

    /// <remarks>An image stored in the report itself (XMLReport/Images); no caller fills one.</remarks>
    public class TImage {
    }

    /// <remarks>An image the report refers to by file (XMLReport/ExternalImages); no caller fills one.</remarks>
    public class TExternalImage {
    }

    /// <remarks>The report's comment (XMLReport/Comment); no caller fills one.</remarks>
    public class TComment {
    }

    /// <remarks/>
    public class TSection {
        public TTable SectionHeader { get; set; }

        [XmlElement("Chapter")]
        public TSectionChapter[] Chapter { get; set; }
    }

    /// <remarks>A chapter directly below a section.</remarks>
    public class TSectionChapter : TChapter {
    }

    /// <remarks/>
    public class TTable {
        public TColumnFormat ColumnFormat { get; set; }

        [XmlElement("Lines")]
        public TTableLines[] Lines { get; set; }

        [XmlAttribute] public TTableColumnSizeing ColumnSizeing { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public TTableFrame Frame { get; set; }
        [XmlAttribute] public string Titel { get; set; }
        [XmlAttribute] public TTableTitelAlign TitelAlign { get; set; }
        [XmlAttribute(DataType = "integer")] public string VisibleCondition { get; set; }
        [XmlAttribute] public TTableViewStyle ViewStyle { get; set; }
    }

    /// <remarks/>
    public class TColumnFormat {
        [XmlElement("Element")]
        public TElmColumnFormat[] Element { get; set; }

        [XmlAttribute] public string TableWidth { get; set; }
        [XmlAttribute] public string TableWidthHTML { get; set; }
    }

    /// <remarks/>
    public class TElmColumnFormat {
        [XmlAttribute] public string Width { get; set; }
        [XmlAttribute] public string WidthHTML { get; set; }
    }

    /// <remarks/>
    public class TTableLines {
        [XmlElement("Label", typeof(TElmString))]
        [XmlElement("Image", typeof(TTableLineImage))]
        public TElmSimple[] Items { get; set; }

        [XmlAttribute] public TTableLineType Type { get; set; }
        [XmlAttribute(DataType = "integer")] public string VisibleCondition { get; set; }
        [XmlAttribute(DataType = "integer")] public string UsedColumnCount { get; set; }
    }

    /// <remarks/>
    [XmlInclude(typeof(TElmString))]
    [XmlInclude(typeof(TTableLineImage))]
    public abstract class TElmSimple {
        [XmlAttribute] public TElmSimpleTextAlign TextAlign { get; set; }
        [XmlAttribute] public TElmSimpleDisplayAlign DisplayAlign { get; set; }
        [XmlAttribute(DataType = "integer")] public string VisibleCondition { get; set; }
    }

    /// <remarks/>
    public class TElmString : TElmSimple {
        [XmlAttribute] public string Caption { get; set; }
        [XmlAttribute(DataType = "integer")] public string CaptionRefColumnNr { get; set; }
        // Cells spanning several columns or lines (094's FE description tables); 0 = not spanned, not written.
        [XmlAttribute, System.ComponentModel.DefaultValue(0)] public int ColumnSpan { get; set; }
        [XmlAttribute, System.ComponentModel.DefaultValue(0)] public int RowSpan { get; set; }
    }

    /// <remarks/>
    public class TTableLineImage : TElmSimple {
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public string ResourceFileName { get; set; }
        [XmlAttribute] public string URL_HiRes { get; set; }
        [XmlAttribute] public string IDRef { get; set; }
        [XmlAttribute(DataType = "integer")] public string ImageRefColumnNr { get; set; }
        [XmlAttribute] public string ImageHeight_PDF { get; set; }
        [XmlAttribute] public string ImageHeight_StdSource_Pix { get; set; }
        [XmlAttribute] public string ImageWidth_PDF { get; set; }
        [XmlAttribute] public string ImageWidth_StdSource_Pix { get; set; }
    }
}
