/*
 * Turns function block description XML into an HTML report and lists the resource IDs that the XML
 * references. Both entry points deserialize the XML into FunctionBlockDecsription and walk its
 * Items in document order. ConvertXmlFbDescriptionToReport builds a tree of Chapter generators,
 * with GenerateTable producing each table's markup wrapped in TableTemplateClass. It fills the
 * embedded report template and passes it to HtmlGenerator. No state is shared between calls; each
 * call builds its own serializer, template and generators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Dorreren.FE.Common.FeDescriptions.DescriptionTemplates;
using Dorreren.FE.Common.FeDescriptions.XmlEntities;
using Dorreren.Reporting.BL;
using Dorreren.Reporting.Infrastructure;

namespace Dorreren.FE.Common.FeDescriptions
{
    public static class FunctionBlockDescriptionHelper
    {
        /// <summary>
        /// Gets the character map table.
        /// </summary>
        /// <value>The character map table.</value>
        public static IDictionary<string, string> CharacterMapTable
        {
            // Each read builds a new dictionary, so callers can change the returned map without
            // affecting later reads; both "|r" and "|n" become "<br>".
            get
            {
                var result = new Dictionary<string, string>();
                result.Add("|r", "<br>");
                result.Add("|n", "<br>");
                result.Add("|t", "\t");

                return result;
            }
        }

        /// <summary>
        /// Gets the string from XML.
        /// </summary>
        /// <param name="xmlFBDescription">The XML FB description.</param>
        /// <returns>The list of resourceId's</returns>
        public static List<string> GetResourceIdList(string xmlFBDescription)
        {
            // Keeps IDs in first-seen order without duplicates; the Contains checks scan the whole
            // list each time.
            var resourceIdList = new List<string>();

            XmlSerializer serializer = new XmlSerializer(typeof(FunctionBlockDecsription));
            StringReader reader = new StringReader(xmlFBDescription);
            FunctionBlockDecsription fb = (FunctionBlockDecsription)serializer.Deserialize(reader);

            // Only title, subtitle, text and table items add IDs; images and any other item types
            // are skipped.
            foreach (object fbItem in fb.Items)
            {
                if (fbItem is TitleType)
                {
                    if (!resourceIdList.Contains((fbItem as TitleType).ResourceID))
                    {
                        resourceIdList.Add((fbItem as TitleType).ResourceID);
                    }
                }
                else if (fbItem is SubTitleType)
                {
                    if (!resourceIdList.Contains((fbItem as SubTitleType).ResourceID))
                    {
                        resourceIdList.Add((fbItem as SubTitleType).ResourceID);
                    }
                }
                else if (fbItem is TextType)
                {
                    if (!resourceIdList.Contains((fbItem as TextType).ResourceID))
                    {
                        resourceIdList.Add((fbItem as TextType).ResourceID);
                    }
                }
                else if (fbItem is TableType)
                {
                    // Every cell of every table line is collected, header rows included, in row
                    // then column order.
                    foreach (TableTypeLine tableLine in (fbItem as TableType).Line)
                    {
                        for (int i = 0; i < tableLine.ColumnText.Length; i++)
                        {
                            if (!resourceIdList.Contains(tableLine.ColumnText[i].ResourceID))
                            {
                                resourceIdList.Add(tableLine.ColumnText[i].ResourceID);
                            }
                        }
                    }
                }
            }

            return resourceIdList;
        }

        /// <summary>
        /// Converts the Function block description XML to a report.
        /// </summary>
        /// <param name="xmlFBDescription">The XML FB description.</param>
        /// <param name="getTranslation">If set to <c>true</c> [get translation].</param>
        /// <returns>The description as HTMLstring</returns>
        public static string ConvertXmlFbDescriptionToReport(string xmlFBDescription, bool getTranslation)
        {

            #region Setup Report Template and fill variables

            ReportTemplate template = new ReportTemplate(Assembly.GetExecutingAssembly(), "Dorreren.FE.Common.FeDescriptions.DescriptionTemplates.FunctionBlockDescriptionReportTemplate.xml");
            XmlSerializer serializer = new XmlSerializer(typeof(FunctionBlockDecsription));
            StringReader reader = new StringReader(xmlFBDescription);
            // Deserialization throws if the string is not valid XML for FunctionBlockDecsription,
            // before any report work is done.
            FunctionBlockDecsription fb = (FunctionBlockDecsription)serializer.Deserialize(reader);

            StringBuilder chapters = new StringBuilder();
            IList<Chapter> allChapters = new List<Chapter>();
            // mainChapter is the latest title; subChapter is where text and tables go, either the
            // latest subtitle or the title itself.
            Chapter mainChapter = null;
            Chapter subChapter = null;

            //Add Title (Chapter)
            //Add Subtitle (subChapter)
            //Add Text
            //Add Image
            //Add Table
            foreach (object fbItem in fb.Items)
            {
                if (fbItem is TitleType)
                {
                    Chapter ch = new Chapter()
                    {
                        ChapterTitle = (fbItem as TitleType).ResourceID
                    };
                    mainChapter = ch;
                    // A new title also becomes the content target, so text directly after a title,
                    // before any subtitle, lands in the title chapter.
                    subChapter = ch;
                    // Only titles enter allChapters; subtitles are reached solely through their
                    // parent title's content generators.
                    allChapters.Add(ch);
                }
                else if (fbItem is SubTitleType)
                {
                    Chapter st = new Chapter()
                    {
                        ChapterTitle = (fbItem as SubTitleType).ResourceID
                    };
                    // A subtitle before any title is attached to nothing but still becomes the
                    // target, so it and the content that follows it are not part of any generated
                    // chapter.
                    if (null != mainChapter)
                    {
                        mainChapter.ContentGenerators.Add(st);
                    }
                    subChapter = st;

                }
                else if (fbItem is TextType)
                {
                    // The resource ID is passed as the line's text as it stands.
                    LineOfText text = new LineOfText((fbItem as TextType).ResourceID);
                    // Text that appears before any title or subtitle has no target and is skipped.
                    if (null != subChapter)
                    {
                        subChapter.ContentGenerators.Add(text);
                    }
                }
                else if (fbItem is ImageType)
                {
                    //Not supported, so do nothing
                }
                else if (fbItem is TableType)
                {
                    // The table markup is built before the null check, so a table with no target
                    // is generated and then discarded.
                    TableTemplateClass table = new TableTemplateClass(GenerateTable(fbItem as TableType, getTranslation));
                    if (null != subChapter)
                    {
                        subChapter.ContentGenerators.Add(table);
                    }
                }
            }

            // Each top-level chapter generates its nested subtitles, texts and tables, and the
            // results are concatenated in title order.
            foreach (Chapter chapter in allChapters)
            {
                chapters.Append(chapter.Generate());
            }
            template.FillVariable("<!-- $Chapters$ -->", chapters.ToString());

            // Numbering is used only when the attribute is present and true; if it is absent, the
            // report uses NoNumbering.
            if (fb.WithChaperNumberingSpecified && fb.WithChaperNumbering)
            {
                template.FillVariable("<!-- $FormatChapterNumberingStart$ -->", "<Format ChapterNumbering=\"AllChapters\">");
                template.FillVariable("<!-- $FormatChapterNumberingEnd$ -->", "</Format>");
            }
            else
            {
                template.FillVariable("<!-- $FormatChapterNumberingStart$ -->", "<Format ChapterNumbering=\"NoNumbering\">");
                template.FillVariable("<!-- $FormatChapterNumberingEnd$ -->", "</Format>");
            }
            #endregion

            // The filled template text is handed to HtmlGenerator, whose output is the returned
            // HTML string.
            return HtmlGenerator.CreateHtmlReport(template.ToString());
        }

        /// <summary>
        /// Generates the table.
        /// </summary>
        /// <param name="tableFromXml">The table from XML.</param>
        /// <returns></returns>
        public static string GenerateTable(TableType tableFromXml, bool getTranslation)
        {
            List<TTableLines> lines = new List<TTableLines>();

            #region Setup Table TableHead

            // Each table starts with an empty title and description and a full frame; the widths,
            // column formats and lines are filled in below.
            TTable table = new TTable
            {
                ColumnSizeing = TTableColumnSizeing.Absolut,
                Description = "",
                Frame = TTableFrame.FrameComplete,
                Titel = "",
                TitelAlign = TTableTitelAlign.left,
                VisibleCondition = "0",
                ViewStyle = TTableViewStyle.vsStandard
            };

            // The total width is the sum of all column widths in mm; for example, widths 20 and 30
            // give "50mm".
            long tableGesamtBreite = 0;
            for (int i = 0; i < tableFromXml.ColumnSettings.ColumnWidth.Length; i++)
            {
                tableGesamtBreite += tableFromXml.ColumnSettings.ColumnWidth[i].Width;
            }

            table.ColumnFormat = new TColumnFormat();
            table.ColumnFormat.TableWidth = tableGesamtBreite.ToString() + "mm";

            int gesamtBreiteHTML = 0;
            List<TElmColumnFormat> columns = new List<TElmColumnFormat>();
            for (int i = 0; i < tableFromXml.ColumnSettings.ColumnWidth.Length; i++)
            {
                TElmColumnFormat column = new TElmColumnFormat
                {
                    Width = tableFromXml.ColumnSettings.ColumnWidth[i].Width.ToString() + "mm"
                };
                // This is each column's share of the total; with 20 and 30 the shares are 40 and
                // 60.
                float widthPercentage = (tableFromXml.ColumnSettings.ColumnWidth[i].Width / (float)tableGesamtBreite) * 100f;
                if (tableFromXml.ColumnSettings.AbsoluteColumnSizingSpecified && tableFromXml.ColumnSettings.AbsoluteColumnSizing)
                {
                    // Absolute sizing converts mm to pixels as 3.75 × width + 1, then rounds: 20
                    // mm gives 76, and 30 mm gives 113.5, which Math.Round takes to 114 (to even).
                    int widthPixel = (int)Math.Round(3.75 * tableFromXml.ColumnSettings.ColumnWidth[i].Width + 1);
                    column.WidthHTML = widthPixel.ToString();
                    gesamtBreiteHTML += widthPixel;
                }
                else
                {
                    // Relative sizing truncates the share, so three equal columns become 33% each
                    // and add up to 99%.
                    column.WidthHTML = ((int)widthPercentage).ToString() + "%";
                }
                columns.Add(column);
            }
            if (tableFromXml.ColumnSettings.AbsoluteColumnSizingSpecified && tableFromXml.ColumnSettings.AbsoluteColumnSizing)
            {
                // The absolute table width is the sum of the rounded column pixels, 76 + 114 = 190
                // in the example.
                table.ColumnFormat.TableWidthHTML = gesamtBreiteHTML.ToString();
            }
            else
            {
                // With relative sizing the table always takes a fixed 94% of the page width,
                // whatever the mm total is.
                table.ColumnFormat.TableWidthHTML = "94%";
            }
            table.ColumnFormat.Element = columns.ToArray();

            #endregion

            //Setup Table Content
            bool first = true; //firstrow is always header
            // This counts how many more rows after the first must also be headers because a
            // first-row cell spans down into them.
            int spanRowByFirst = 0;
            foreach (TableTypeLine tableLine in tableFromXml.Line)
            {
                TTableLines line = new TTableLines();
                List<TElmSimple> texts = new List<TElmSimple>();
                if (first)
                {
                    line.Type = TTableLineType.ltHeader;
                }
                else
                {
                    line.Type = TTableLineType.ltData;
                }
                // This check comes after the first/data choice, so it turns rows covered by a
                // first-row span into headers.
                if (spanRowByFirst > 0)
                {
                    line.Type = TTableLineType.ltHeader;
                    spanRowByFirst--;
                }


                for (int i = 0; i < tableLine.ColumnText.Length; i++)
                {
                    TElmString string1 = new TElmString();
                    string1.Caption = tableLine.ColumnText[i].ResourceID;
                    string1.TextAlign = TElmSimpleTextAlign.center;
                    string1.DisplayAlign = TElmSimpleDisplayAlign.center;
                    string1.VisibleCondition = "0";
                    // The reference number is the 1-based position in ColumnText and does not
                    // account for column spans of earlier cells.
                    string1.CaptionRefColumnNr = (i + 1).ToString();

                    // Spans are set only when the XML marks them as specified; otherwise the
                    // element keeps its defaults.
                    if (tableLine.ColumnText[i].ColumnSpanSpecified)
                    {
                        string1.ColumnSpan = (int)tableLine.ColumnText[i].ColumnSpan;
                    }
                    if (tableLine.ColumnText[i].RowSpanSpecified)
                    {
                        int rowSpan = (int)tableLine.ColumnText[i].RowSpan;
                        if (first)
                        {
                            // Only first-row spans extend the header, and the longest span wins:
                            // RowSpan values 2 and 3 make the next two rows headers.
                            spanRowByFirst = Math.Max(spanRowByFirst, rowSpan - 1);
                        }
                        string1.RowSpan = rowSpan;
                    }
                    texts.Add(string1);
                }


                line.VisibleCondition = "0";
                // UsedColumnCount is the number of cells listed in this line, not the number of
                // grid columns they cover.
                line.UsedColumnCount = tableLine.ColumnText.Length.ToString();
                line.Items = texts.ToArray();
                lines.Add(line);

                // The flag is cleared after the first line, so only that line is a header unless
                // first-row spans extend it.
                first = false;
            }
            table.Lines = lines.ToArray();


            #region Serialize XML to TableString for inside Report

            var ser = new XmlSerializer(typeof(TTable));
            var writer = new StringWriter();

            ser.Serialize(writer, table);
            XmlDocument temp = new XmlDocument();
            // Loading the serialized text into an XmlDocument lets OuterXml return just the root
            // element, without the XML declaration.
            temp.LoadXml(writer.ToString());

            #endregion

            // The root element TTable is renamed to Table; Replace works on the whole markup
            // string, so every "TTable" substring is renamed.
            return temp.DocumentElement.OuterXml.Replace("TTable", "Table");


        }
    }


}
