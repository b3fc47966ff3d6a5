namespace Norvatec.Nessy.CodeGen.PdfCore.Toc {
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;
    using Norvatec.Nessy.CodeGen.PdfCore.Document;
    using System.Collections;
    using Norvatec.Nessy.CodeGen.PdfCore.Toc;
    using log4net;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class PdfTableOfContents : PdfTableOfContentsBase, IT4CodeGen, ICodeGen {
        
        public virtual string TransformText() {
            this.GenerationEnvironment = null;
            #line 28 ".\PdfTableOfContents.tt"
this.WriteChapters();

            #line default
            return this.GenerationEnvironment.ToString();
        }
        private void WriteMainChapter(Chapter chapter) {
            this.Write("      <fo:block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" text-align" +
                    "-last=\"justify\" font-size=\"9pt\" font-weight=\"700\" text-align=\"left\">\r\n        <fo:inl" +
                    "ine>\r\n          <fo:basic-link internal-destination=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.LinkId)));
            this.Write("\">\r\n            ");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.Number)));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.Title)));
            this.Write("<fo:leader leader-pattern=\"dots\"/>\r\n            <fo:page-number-citation ref-id=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.LinkId)));
            this.Write("\"/>\r\n          </fo:basic-link>\r\n        </fo:inline>\r\n      </fo:block>\r\n");
        }
        
        private void WriteSubChapter(Chapter chapter) {
            this.Write("      <fo:block xmlns:axf=\"http://www.antennahouse.com/names/XSL/Extensions\" text-align" +
                    "-last=\"justify\" text-indent=\"5mm\" font-size=\"9pt\" font-weight=\"normal\" text-align" +
                    "=\"left\">\r\n        <fo:inline>\r\n          <fo:basic-link internal-destination=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.LinkId)));
            this.Write("\">\r\n            ");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.Number)));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.Title)));
            this.Write("<fo:leader leader-pattern=\"dots\"/>\r\n            <fo:page-number-citation ref-id=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(XmlGen.EscapeForXml(chapter.LinkId)));
            this.Write("\"/>\r\n          </fo:basic-link>\r\n        </fo:inline>\r\n      </fo:block>\r\n");
        }
        
        public ChapterContainer Chapters {
            get;
            set;
        }
        
        public ILog Logger {
            get;
            set;
        }
        
        public void Generate(StringBuilder sb)
        {
          Logger.InfoFormat("Generating PDF TOC.");
          var ttContent = TransformText();
          sb.AppendLine(ttContent);
        }
        
        private void WriteChapters()
        {
            foreach(var c in Chapters.MainChapters)
            {
                #line 34 ".\PdfTableOfContents.tt"
            this.WriteMainChapter(c);

            #line default
            #line 35 ".\PdfTableOfContents.tt"
                foreach(var sc in c.SubChapters)
                {
                
            #line default
            #line 36 ".\PdfTableOfContents.tt"
                        this.WriteSubChapter(sc);
            
            #line default
            #line 37 ".\PdfTableOfContents.tt"
                    
                }
                
            #line default
            #line 36 ".\PdfTableOfContents.tt"
                    
            }
            
            #line default
            #line 37 ".\PdfTableOfContents.tt"
        }
        
        #line default
        #line hidden
        
        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();
        
        public PdfTableOfContents() {
        }
        
        public ToStringInstanceHelper ToStringHelper {
            get {
                return this.toStringHelperField;
            }
        }
        
        public class ToStringInstanceHelper {
            private global::System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;
            public global::System.IFormatProvider FormatProvider {
                get {
                    return this.formatProviderField ;
                }
                set {
                    if ((value != null)) {
                        this.formatProviderField  = value;
                    }
                }
            }
            public string ToStringWithCulture(object objectToConvert) {
                if ((objectToConvert == null)) {
                    throw new global::System.ArgumentNullException("objectToConvert");
                }
                System.Reflection.MethodInfo method = objectToConvert.GetType().GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((method == null)) {
                    return objectToConvert.ToString();
                }
                else {
                    return ((string)(method.Invoke(objectToConvert, new object[] {
                                this.formatProviderField })));
                }
            }
        }
    }
}
namespace Norvatec.Nessy.CodeGen.PdfCore.Tables {
    using System.Linq;
    using System.Text;
    using System.Drawing;
    using System.Collections.Generic;
    using Norvatec.Nessy.CodeGen.PdfCore.Common;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;
    using Norvatec.Nessy.CodeGen.PdfCore.Document;
    using System.Collections;
    using log4net;
    
    
    public sealed class TableCell : BaseTableCell {
        
        public TableCell(string content) {
            Content = content;
        }
        
        public string Content {
            get;
            set;
        }
        
        public string RefLinkId {
            get;
            set;
        }
        
        /// <summary>
        /// Writes FO markup corresponding to this cell to the provided table
        /// </summary>
        public override void Render(IT4CodeGen table)
        {
          var tc = XmlGen.LinkOrPlainText(Content, RefLinkId);
          XmlGen.WriteTag(table, "fo:block",  tc, Attr.PaddingAfter("1pt"),Attr.PaddingBefore("1.2pt"));
        }
        
        /// <summary>
        /// Cell content
        /// </summary>
        public override string ToString()
        {
          return Content;
        }
    }
    
    public sealed class TableCellStyle
    {
        public static TableCellStyle Header { get; private set; }
        public static TableCellStyle Default { get; private set; }
        public static TableCellStyle Numeric { get; private set; }

        static TableCellStyle()
        {
          Header = new TableCellStyle(new Attr[]
                                        {
                                          Attr.BorderCollapse("collapse"),
                                          Attr.Border("solid black 0.3mm"),
                                          Attr.BackgroundColor("silver"),
                                          Attr.FontSize("9pt"),
                                          Attr.FontWeigth("bold"),
                                          Attr.TextAlign(StringAlignment.Center),
                                        });
          Default = new TableCellStyle(new Attr[]
                                        {
                                          Attr.Border("solid black 0.3mm"),
                                          Attr.FontSize("9pt"),
                                          Attr.TextAlign(StringAlignment.Near),
                                        });
          Numeric = new TableCellStyle(new Attr[]
                                        {
                                          Attr.Border("solid black 0.3mm"),
                                          Attr.FontSize("9pt"),
                                          Attr.TextAlign(StringAlignment.Center),
                                        });
        }

        private TableCellStyle(params Attr[] attrs)
        {
          Attrs = attrs;

        }

        public IEnumerable<Attr> Attrs
        {
          get; private set;
        }

        public TableCellStyle Override(params Attr[] overrideAttrs)
        {
          if( overrideAttrs == null || overrideAttrs.Length == 0)
            return this;

          var result = Attrs.ToList();
          result = overrideAttrs.Aggregate(result, OverrideAttr);
          return new TableCellStyle(result.ToArray());
        }

        private static List<Attr> OverrideAttr(List<Attr> attrs, Attr overrideAttr)
        {
          if( overrideAttr == null )
            return attrs;
          for(int i=0; i < attrs.Count; i++)
          {
            if( attrs[i].Name == overrideAttr.Name)
            {
              attrs[i] = overrideAttr;
              return attrs;
            }
          }
          attrs.Add(overrideAttr);
          return attrs;
        }

        public override string ToString()
        {
          var applied = Attrs.Select(a => a.ToString()).ToArray();
          return string.Join(" ", applied);
        }
    }
    
    
    /// <summary>
    /// Represents one cell with multiline content containing kind and name of the item and its protection group
    /// </summary>
    public class NameTableCell : BaseTableCell {
        
        public NameTableCell(string kind, string name, string protectionGroup) {
            Kind = kind;
            Name = name;
            ProtectionGroup = protectionGroup;
        }
        
        public string Kind {
            get;
            set;
        }
        
        public string Name {
            get;
            set;
        }
        
        public string ProtectionGroup {
            get;
            set;
        }
        
        public string RefLinkId {
            get;
            set;
        }
        
        /// <summary>
        /// Writes FO markup corresponding to this cell to the provided table
        /// </summary>
        public override void Render(IT4CodeGen table)
        {
          XmlGen.WriteTag(table, "fo:block", XmlGen.EscapeForXml(Kind + ": "),
                          Attr.FontWeigth("bold") , Attr.PaddingAfter("1pt"), Attr.PaddingBefore("1.2pt"));
          var txt = XmlGen.LinkOrPlainText(Name, RefLinkId);
          if( !string.IsNullOrEmpty(ProtectionGroup) )
            txt += string.Format(" [{0}]", XmlGen.EscapeForXml(ProtectionGroup));
          XmlGen.WriteTag(table, "fo:block", txt, Attr.PaddingAfter("1pt"), Attr.PaddingBefore("1.2pt"));
        }
    }
    
    public abstract class BaseTableCell {

        protected BaseTableCell()
        {
          RowSpan = 1;
          Style = TableCellStyle.Default;
        }

        /// <summary>
        /// How many rows this cell spans (>=1)
        /// </summary>
        public int RowSpan { get; set; }

        /// <summary>
        /// Cell style applied to this cell
        /// </summary>
        public TableCellStyle Style { get; set; }

        /// <summary>
        /// Outputs cells fo markup to provided table
        /// </summary>
        public abstract void Render(IT4CodeGen table);
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class Table : TableBase, IT4CodeGen, ICodeGen 
    {
        
        public const int ColCount = 28;
        
        public virtual string TransformText() {
            this.GenerationEnvironment = null;
            this.Write("      <fo:table width=\"100%\" font-family=\"Arial\" font-size=\"10pt\" font-weight=\"400" +
                    "\" table-omit-header-at-break=\"true\" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(this.TableIdAttr));
            this.Write(@">
        <fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""1"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""2"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""3"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""4"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""5"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""6"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""7"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""8"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""9"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""10"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""11"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""12"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""13"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""14"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""15"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""16"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""17"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""18"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""19"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""20"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""21"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""22"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""23"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""24"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""25"" column-width=""10mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""26"" column-width=""9mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""27"" column-width=""9mm""/>
		<fo:table-column xmlns:axf=""http://www.antennahouse.com/names/XSL/Extensions"" column-number=""28"" column-width=""9mm""/>
        <fo:table-header>
		  ");
            
            #line 37 ".\TableTemplate.tt"
            this.WriteHeaderRow();

            #line default
            #line hidden
            this.Write("        </fo:table-header>\r\n        <fo:table-body>\r\n          ");
            
            #line 40 ".\TableTemplate.tt"
            this.WriteBodyRows();

            #line default
            #line hidden
            this.Write("        </fo:table-body>\r\n      </fo:table>");
            return this.GenerationEnvironment.ToString();
        }
        
        public void Generate(StringBuilder sb)
        {
          var ttContent = TransformText();
          sb.AppendLine(ttContent);
        }

        
        #line default
        #line hidden
        
        
        public string TableLinkId {
            get;
            set;
        }
        
        private string TableIdAttr {
            get {
                var d = Attr.LinkId(TableLinkId);
                if( d == null )
                    return string.Empty;
                return d.ToString();
            }
        }

        private readonly Stack<int[]> _colSpans = new Stack<int[]>();

        public void PushColSpans(IEnumerable<int> colSpans)
        {
          PushColSpans(colSpans.ToArray());
        }

        public void PushColSpans(params int[] colSpans)
        {
          _colSpans.Push(colSpans);
        }

        public void PopColSpans()
        {
          _colSpans.Pop();
        }

        private readonly List<TableRow> _rows = new List<TableRow>();

        public void AddRow(IEnumerable<BaseTableCell> cells)
        {
          AddRow(cells.ToArray());
        }

        public void AddRow(params BaseTableCell[] cells)
        {
          var row = new TableRow { ColSpans = _colSpans.Peek(), Cells = cells.ToList() };
          _rows.Add(row);
        }

        /// <summary>
        /// Writes out first table row tagged as fo:table-header
        /// </summary>
        private void WriteHeaderRow()
        {
          WriteRowsCore(_rows.Take(1));
        }

        /// <summary>
        /// Writes out all but first row tagged as table-body
        /// </summary>
        private void WriteBodyRows()
        {
          WriteRowsCore(_rows.Skip(1));
        }

        private void WriteRowsCore(IEnumerable<TableRow> rows)
        {
          foreach(var row in rows)
          {
            XmlGen.WriteOpenTag(this, "fo:table-row", new Attr("xmlns:axf", "http://www.antennahouse.com/names/XSL/Extensions"));
            int ccol=0;
            foreach(var cell in row.Cells)
            {
              var colSpan = Attr.ColSpan(row.ColSpans[ccol]);
              var rowSpan = Attr.RowSpan(cell.RowSpan);
              var style = cell.Style.Override( rowSpan, colSpan);
              XmlGen.WriteOpenTag(this, "fo:table-cell", style.Attrs.ToArray());
              cell.Render(this);
              XmlGen.WriteCloseTag(this, "fo:table-cell");
              ccol++;
            }
            XmlGen.WriteCloseTag(this, "fo:table-row");
          }
        }

        /// <summary>
        /// Rows count
        /// </summary>
        public override string ToString()
        {
          return string.Format("{0} rows", _rows.Count);
        }

        private sealed class TableRow
        {
          public int[] ColSpans;
          public List<BaseTableCell> Cells;

          public override string ToString()
          {
            return string.Format("{0} cells", Cells.Count);
          }
        }
        
        #line default
        #line hidden
        
        private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();
        
        public Table() {
        }
        
        public ToStringInstanceHelper ToStringHelper {
            get {
                return this.toStringHelperField;
            }
        }
        
        public class ToStringInstanceHelper {
            private global::System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;
            public global::System.IFormatProvider FormatProvider {
                get {
                    return this.formatProviderField ;
                }
                set {
                    if ((value != null)) {
                        this.formatProviderField  = value;
                    }
                }
            }
            public string ToStringWithCulture(object objectToConvert) {
                if ((objectToConvert == null)) {
                    throw new global::System.ArgumentNullException("objectToConvert");
                }
                System.Reflection.MethodInfo method = objectToConvert.GetType().GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((method == null)) {
                    return objectToConvert.ToString();
                }
                else {
                    return ((string)(method.Invoke(objectToConvert, new object[] {
                                this.formatProviderField })));
                }
            }
        }
    }
}
