/*
 * Builds the XML document for a report. A title frame is built as an object graph and serialized,
 * then loaded into an XmlDocument. The XML fragments attached to each tree node are then spliced
 * into its Section through XPath navigators. AddChapters walks the tree depth-first, parents
 * before children. Nodes flagged as dummy chapters gather their fragments inside a wrapper
 * chapter, which is found by title and a "ChapterD_" ID and created on first use; other nodes
 * append theirs after the last top-level chapter. Every insert position is recomputed from the
 * document after each insertion, so the document is the only state the steps share.
 */
using Norvatec.Nessy.Misc.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using Infra = Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.Properties;
using Dorreren.ResourceManagement;
using FSInterfaces.V1.Report;

namespace Dorreren.Reporting.BL
{
    internal static class XmlGenerator
    {

        #region readonly/const

        /// <summary>
        /// Read once, when the class is first used; the title frame looks up its logo file in this
        /// directory.
        /// </summary>
        private static readonly string ResourceDirectory = Infra.ReportHelper.GetReportEntities();

        #endregion

        #region public

        public static string CreateReportChapterDummy(string title)
        {
            // The wrapper always holds an empty Table, so
            // FindDummyChapterDocumentationInsertPosition has a child to land on and appends
            // fragments inside the wrapper rather than after it.
            const string chapString = "<Chapter Titel=\"{0}\" VisibleCondition=\"0\" ID=\"ChapterD_{1}\">\n   "
                                      + "<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlign=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\" />\n"
                                      + "</Chapter>";
            // special chars must be escaped before creating xml documentation and restored when it is displayed (in ReportDll) 
            title = Infra.ReportHelper.EscapeXml(title ?? string.Empty);
            // The GUID makes each wrapper's ID unique, while FindDummyChapter recognises top-level
            // wrappers only by the "ChapterD_" prefix.
            return string.Format(chapString, title, Guid.NewGuid());
        }

        public static string CreateXmlReport(Tree<XmlGeneratorData> tree, CoverInfo coverInfo)
        {
            // The frame is serialized first because CreateXmlReportCore loads it as the document
            // that all chapters are inserted into.
            return CreateXmlReportCore(CreateReportTitelFrame(coverInfo), tree);
        }

        #endregion

        #region private

        #region CreateXmlReport shared aspects

        /// <summary>
        /// Pre-order recursion: a node's fragments are inserted before those of its descendants.
        /// Normal fragments are always appended at the end, so for a tree A(B, C), D they appear in
        /// the order A, B, C, D.
        /// </summary>
        private static void AddChapters(IEnumerable<TreeNode<XmlGeneratorData>> nodes, IXPathNavigable xmlDocument)
        {
            // alle Nodes fügen resultierende Documentation in Dokument ein
            foreach (var node in nodes)
            {
                // Documentation für Node einfügen
                if (node.Data.IsDummyChapter)
                {
                    AddDummyChapter(node, xmlDocument);
                }
                else
                {
                    AddNormalChapter(node, xmlDocument);
                }
                // mit Kindern weitermachen
                AddChapters(node.Nodes, xmlDocument);
            }
        }

        private static void AddDummyChapter(TreeNode<XmlGeneratorData> node, IXPathNavigable xmlDocument)
        {
            // A dummy node without fragments creates no wrapper, so no empty titled chapter
            // appears.
            if (node.Data.GeneratedDocumentations.Count == 0)
            {
                return;
            }

            // existiert schon umbrechendes Kapitel?
            if (FindDummyChapter(xmlDocument, node.Data.ChapterTitle) == null)
            {
                // hole Einfügeposition
                var positions = FindDummyChapterInsertPosition(xmlDocument);

                // füge umbrechendes Kapitel in Einfügeposition ein
                var dummyChap = CreateReportChapterDummy(node.Data.ChapterTitle);
                // Runs only the first time a title is seen; later nodes with the same title reuse
                // this wrapper, so their fragments accumulate in one chapter.
                positions.InsertAfter(dummyChap);
            }

            // füge alles von einem Node generierten Dokumente im umbrechenden Kapitel ein
            foreach (var documentation in node.Data.GeneratedDocumentations)
            {
                // Looked up again for every fragment, because each insert changes the wrapper's
                // last child; inserting after it keeps the fragments in list order.
                var positions = FindDummyChapterDocumentationInsertPosition(xmlDocument, node.Data.ChapterTitle);
                positions.InsertAfter(documentation);
            }
        }

        private static void AddNormalChapter(TreeNode<XmlGeneratorData> node, IXPathNavigable xmlDocument)
        {
            // nichts einzufügen ohne generierte Dokumente
            if (node.Data.GeneratedDocumentations.Count == 0)
            {
                return;
            }

            // füge alle generierten Dokumente jeweils hinter dem letzten Kapitel ein
            foreach (var documentation in node.Data.GeneratedDocumentations)
            {
                // hole Einfügeposition
                var positions = FindNormalChapterInsertPosition(xmlDocument);
                // Each fragment becomes a new sibling after the current last top-level Chapter, so
                // it lands behind everything inserted before it.
                positions.InsertAfter(documentation);
            }
        }

        /// <summary>
        /// Erstellt Report Titel, der nur einmal einfügt werden muss.
        /// </summary>
        private static string CreateReportTitelFrame(CoverInfo coverInfo)
        {
            // Only one Section is created, and it is where FindSection later navigates to insert
            // the chapters.
            var xmlReport = new Infra.XMLReport();
            xmlReport.Document = new Infra.TDocument();
            xmlReport.Document.Titel = ResourceHelper.cr0XmlReportDocumentTitel;
            xmlReport.Document.Titel_Sub1 = ResourceHelper.cr0XmlReportDocumentTitel_Sub1;
            xmlReport.Document.LanguageCode = GetLanguageCode();

            if (!string.IsNullOrEmpty(coverInfo.ApplicationName))
            {
                xmlReport.Document.Titel_Applicationname = ResourceHelper.cr0ApplicationName + ": " + coverInfo.ApplicationName;
            }
            // A lifted comparison of two nullable values: true when only one side is null, false
            // when both are null.
            xmlReport.Document.Titel_SCID_Different = coverInfo.ToolCalculatedScid != coverInfo.DeviceCalculatedScid;
            xmlReport.Document.Titel_SCID =
                ResourceHelper.cr0SCID + " " + ResourceHelper.cr0Tool + ": " + FormatScid(coverInfo.ToolCalculatedScid) + " - " +
                ResourceHelper.cr0SCID + " " + ResourceHelper.cr0Device + ": " + FormatScid(coverInfo.DeviceCalculatedScid);

            // Nullable ToString returns an empty string when there is no value, so .Value below is
            // read only when a date is present.
            if (!string.IsNullOrEmpty(coverInfo.ConfigurationDate.ToString()))
            {
                xmlReport.Document.Titel_ConfigDateTime = ResourceHelper.cr0ConfigurationDateAndTime + ": " + coverInfo.ConfigurationDate.Value.ToString() ;
            }
            else
            {
                xmlReport.Document.Titel_ConfigDateTime = string.Empty;
            }
            if (! string.IsNullOrEmpty(coverInfo.LastNote))
            {
                xmlReport.Document.Titel_LastNote = coverInfo.LastNote;
            }
            // Both are stamped with the moment of generation, not the configuration date.
            xmlReport.Document.Date = DateTime.Now;
            xmlReport.Document.Time = DateTime.Now;

            xmlReport.Document.VisibleMasterCondition = "0";
            xmlReport.Document.GlobalLabel_TableOfContent = ResourceHelper.cr0Contents;
            xmlReport.Document.GlobalLabel_Page = ResourceHelper.cr0Page;

            var documentFormat = new Infra.TDocumentFormat();
            xmlReport.Document.Format = documentFormat;
            documentFormat.ChapterNumbering = Infra.TDocumentFormatChapterNumbering.NoNumbering;

            var documentFormatPdf = new Infra.TPDFFormat();
            documentFormat.PDF = documentFormatPdf;
            documentFormatPdf.BuiltTableOfContent = true;
            documentFormatPdf.PageMaster_Content_MarginLeft = "2cm";
            documentFormatPdf.PageMaster_Content_MarginRight = "2cm";
            documentFormatPdf.PageMaster_Standard_MarginLeft = "2cm";
            documentFormatPdf.PageMaster_Standard_MarginRight = "1cm";

            var documentFormatHtml = new Infra.THTMLFormat();
            documentFormat.HTML = documentFormatHtml;
            documentFormatHtml.ViewSize = Infra.THTMLFormatViewSize.small;
            documentFormatHtml.ImageResolution = Infra.THTMLFormatImageResolution.irLow;

            var section = new Infra.TSection();
            xmlReport.Section = new[] { section };

            // The section header is a two-column table: a caption with the title and generation
            // time in column 1 (95%), and the logo in column 2 (5%).
            section.SectionHeader = new Infra.TTable();
            section.SectionHeader.VisibleCondition = "0";

            section.SectionHeader.ColumnFormat = new Infra.TColumnFormat();
            section.SectionHeader.ColumnFormat.TableWidth = "100%";
            section.SectionHeader.ColumnFormat.TableWidthHTML = "100%";
            var elmColumnFormat1 = new Infra.TElmColumnFormat();
            var elmColumnFormat2 = new Infra.TElmColumnFormat();
            section.SectionHeader.ColumnFormat.Element = new[] { elmColumnFormat1, elmColumnFormat2};
            elmColumnFormat1.Width = "95%";
            elmColumnFormat1.WidthHTML = "95%";
            elmColumnFormat2.Width = "5%";
            elmColumnFormat2.WidthHTML = "5%";

            var tableLines = new Infra.TTableLines();
            section.SectionHeader.Lines = new[] { tableLines };
            tableLines.Type = Infra.TTableLineType.ltData;
            tableLines.VisibleCondition = "0";
            tableLines.UsedColumnCount = "2";
            var itemList = new List<Infra.TElmSimple>();

            var elmString0 = new Infra.TElmString();
            elmString0.Caption = ResourceHelper.cr0XmlReportDocumentTitel + "     " + DateTime.Now.ToString();
            elmString0.TextAlign = Infra.TElmSimpleTextAlign.left;
            elmString0.DisplayAlign = Infra.TElmSimpleDisplayAlign.after;
            elmString0.VisibleCondition = "0";
            elmString0.CaptionRefColumnNr = "1";
            itemList.Add(elmString0);

            var elmimg1 = new Infra.TTableLineImage();
            elmimg1.IDRef = "";
            var resourceImage = Path.Combine(ResourceDirectory, "Logo.bmp");
            elmimg1.ResourceFileName = resourceImage;
            elmimg1.URL_HiRes = resourceImage;
            elmimg1.Description = "";
            elmimg1.ImageWidth_PDF = "20mm";
            elmimg1.ImageHeight_PDF = "8mm";
            // If the logo file is missing or unreadable, the exception is swallowed and the pixel
            // sizes stay unset. The image entry is still added with its path and its 20mm × 8mm
            // PDF size.
            try
            {
                var imageFromFile = Image.FromFile(resourceImage);
                elmimg1.ImageHeight_StdSource_Pix = imageFromFile.Height.ToString();
                elmimg1.ImageWidth_StdSource_Pix = imageFromFile.Width.ToString();
            }
            catch
            {
            }
            elmimg1.TextAlign = Infra.TElmSimpleTextAlign.right;
            elmimg1.ImageRefColumnNr = "2";
            elmimg1.VisibleCondition = "0";
            itemList.Add(elmimg1);

            tableLines.Items = itemList.ToArray();

            // The serialized text becomes the starting document; FindSection expects its root to
            // be XMLReport with a Section child, both without namespace.
            var serializer = XmlSerializerCreator.Create(typeof(Infra.XMLReport));
            var sw = new StringWriter();
            serializer.Serialize(sw, xmlReport);

            return sw.ToString();
        }

        private static string FormatScid(long? scid)
        {
            // A null value is shown as zero. X8 pads to at least eight uppercase hex digits, so
            // 255 becomes "0x000000FF" and null becomes "0x00000000".
            return StringHelper.Format("0x{0:X8}", new object[] { scid ?? 0 });
        }

        private static string GetLanguageCode()
        {
            // Only the exact culture names ja-JP and zh-CN map to a code; a neutral culture such
            // as "ja", any other culture, or a null culture yields an empty string.
            if (FSResourceManager.CurrentCulture != null && FSResourceManager.CurrentCulture.Name == "ja-JP")
            {
                return "JAP";
            }
            else if (FSResourceManager.CurrentCulture != null && FSResourceManager.CurrentCulture.Name == "zh-CN")
            {
                return "CN";
            }
            else
            {
                return "";
            }
        }

        private static string CreateXmlReportCore(string chapterTitelFrame, Tree<XmlGeneratorData> tree)
        {
            var xmlDocument = new XmlDocument();
            // A navigator over an XmlDocument is editable, so every InsertAfter in the helpers
            // changes this document in place, and InnerXml then includes all chapters.
            xmlDocument.LoadXml(chapterTitelFrame);

            AddChapters(tree.Nodes, xmlDocument);

            return xmlDocument.InnerXml;
        }

        #endregion

        /// <summary>
        /// Searches two levels under Section. At top level a chapter must match the title and carry
        /// the "ChapterD_" ID prefix. Top-level hits return a clone, so the returned navigator is
        /// independent of the search position.
        /// </summary>
        private static XPathNavigator FindDummyChapter(IXPathNavigable xmlDocument, string dummyChapterTitle)
        {
            // ... Section/...
            var docNavigator = FindSection(xmlDocument);

            // Without any Chapter under Section, no wrapper can exist yet.
            if (!docNavigator.MoveToChild("Chapter", ""))
            {
                return null;
            }

            // Unterkapitel aller Kapitel nach Titel durchsuchen
            do
            {
                if (docNavigator.GetAttribute("Titel", "") == dummyChapterTitle
                    && docNavigator.GetAttribute("ID", "").StartsWith("ChapterD_", StringComparison.Ordinal))
                {
                    return docNavigator.Clone();
                }
                // The clone leaves docNavigator on the top-level chapter, so the outer loop can
                // continue with that chapter's next sibling.
                var navigator = docNavigator.Clone(); // position merken
                if (navigator.MoveToChild("Chapter", ""))
                {
                    do
                    {
                        // At this depth the title alone is compared, without the ID prefix check.
                        if (navigator.GetAttribute("Titel", "") == dummyChapterTitle)
                        {
                            return navigator;
                        }
                    } while (navigator.MoveToNext("Chapter", ""));
                }
            } while (docNavigator.MoveToNext("Chapter", ""));

            // Chapters one level below the top-level chapters are searched, plus top-level
            // wrappers, which FindDummyChapterInsertPosition places there while the section has
            // no chapter yet. A wrapper placed at any
            // other depth would not be found, and a second one with the same title would be
            // created.
            return null;
        }

        private static XPathNavigator FindDummyChapterDocumentationInsertPosition(IXPathNavigable xmlDocument, string dummyChapterTitle)
        {
            // als Zielknoten letztes Kind vom gesuchten Dummy-Kapitel nehmen
            var navigator = FindDummyChapter(xmlDocument, dummyChapterTitle);
            if (navigator != null)
            {
                // Lands on the wrapper's first child (initially its Table); the empty loop then
                // walks to the last child, so the caller's insert appends after it.
                navigator.MoveToFirstChild();

                while (navigator.MoveToNext())
                {
                }
                return navigator;
            }
            return null;
        }

        /// <summary>
        /// If Section has no Chapter, the MoveToChild below fails and the navigator stays on
        /// Section, so the walk ends on Section's last child and the wrapper becomes a top-level
        /// chapter. Otherwise it ends on the last child of the last top-level chapter, and the new
        /// wrapper is nested there as that chapter's final entry.
        /// </summary>
        private static XPathNavigator FindDummyChapterInsertPosition(IXPathNavigable xmlDocument)
        {
            // letztes Kapitel der Section suchen, dann dessen letzten Kindknoten
            var docNavigator = FindSection(xmlDocument);

            // suchposition auf 1. Section-Kind setzen
            docNavigator.MoveToChild("Chapter", "");

            // bis zum letzten Kapitel
            do
            {
            } while (docNavigator.MoveToNext("Chapter", ""));

            // 1. Kind in diesem Kapitel setzen
            docNavigator.MoveToFirstChild();

            // bis zum letzten (Table-)Knoten
            do
            {
            } while (docNavigator.MoveToNext());
    
            // hinter den letzten Knoten wird eingefügt
            return docNavigator;
        }

        private static XPathNavigator FindNormalChapterInsertPosition(IXPathNavigable xmlDocument)
        {
            // suche letztes Kapitel: ... Section/Chapter/Chapter/Chapter/...
            var docNavigator = FindSection(xmlDocument);

            // Starts on Section's first child (SectionHeader in a fresh frame). MoveToNext with a
            // name skips other siblings and steps only across Chapter elements. With no chapter
            // yet, the result is that first child, and the fragment follows the header.
            docNavigator.MoveToFirstChild();
            // bis zum letzten Kapitel
            do
            {
            } while (docNavigator.MoveToNext("Chapter", ""));

            return docNavigator;
        }

        private static XPathNavigator FindSection(IXPathNavigable xmlDocument)
        {
            var docNavigator = xmlDocument.CreateNavigator();
            // Achtung: wichtig, XmlDocument positionier dich nach MoveToChild auf das erste Element!
            docNavigator.MoveToChild("XMLReport", "");
            // If either element is absent, the failed move leaves the navigator where it was, and
            // callers then search from that node instead.
            docNavigator.MoveToChild("Section", "");
            return docNavigator;
        }

        #endregion
    }
}
