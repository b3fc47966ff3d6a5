/*
 * Builds a report as XML text. It serializes a title frame built from CoverInfo, loads it into an
 * XmlDocument, then walks a tree of XmlGeneratorData depth-first and splices each node's
 * pre-generated XML fragments into the report's Section, returning the result indented. Dummy
 * chapters are grouping chapters created on demand, recognised by an ID starting with "ChapterD_",
 * and they collect the fragments of every node that shares their title. Fragments of normal nodes
 * go after the Section's last top-level Chapter. Every insert position is searched again from the
 * document root, so earlier inserts are always taken into account.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using FSInterfaces.V1.Report;
using FSResourceManagement;
using log4net;
using BelteVex.FSReporting.Infrastructure;
using BelteVex.FSReporting.Properties;
using BelteVex.Misc.Utils;

namespace BelteVex.FSReporting.BL
{
    internal static class XmlGenerator
    {
        /// <summary>
        /// Resolved once, when the class is first used.
        /// </summary>
        private static readonly string ResourceDirectory = ReportHelper.GetReportEntities();
        private static readonly ILog _log = LogManager.GetLogger(typeof(XmlGenerator));

        /// <summary>
        /// The ID gets a new Guid on each call, so two dummy chapters never share an ID, and
        /// FindDummyChapter relies on the "ChapterD_" prefix. The empty Table gives the chapter a
        /// first child, which FindDummyChapterDocumentationInsertPosition needs so that
        /// documentation lands inside the chapter.
        /// </summary>
        public static string CreateReportChapterDummy(string title)
        {
            return string.Format(
                "<Chapter Titel=\"{0}\" VisibleCondition=\"0\" ID=\"ChapterD_{1}\">\n" +
                "   <Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlign=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\" />\n" +
                "</Chapter>",
                ReportHelper.EscapeXml(title), Guid.NewGuid());
        }

        /// <summary>
        /// Report entities are copied to the temp folder before the title frame is built, because
        /// the frame loads Logo.bmp from that folder.
        /// </summary>
        public static string CreateXmlReport(Tree<XmlGeneratorData> tree, CoverInfo coverInfo)
        {
            ReportHelper.CopyReportEntitiesToTempFolder();
            return CreateXmlReportCore(CreateReportTitleFrame(coverInfo), tree);
        }

        /// <summary>
        /// Pre-order traversal: a node's fragments are inserted before those of its children, which
        /// gives the document order of the tree.
        /// </summary>
        private static void AddChapters(IEnumerable<TreeNode<XmlGeneratorData>> nodes, IXPathNavigable xmlDocument)
        {
            foreach (var node in nodes)
            {
                if (node.Data.IsDummyChapter)
                {
                    AddDummyChapter(node, xmlDocument);
                }
                else
                {
                    AddNormalChapter(node, xmlDocument);
                }

                AddChapters(node.Nodes, xmlDocument);
            }
        }

        /// <summary>
        /// Nodes without fragments return early, so no empty dummy chapter is ever created. If
        /// FindDummyChapter matches a nested chapter of the same title, the fragments go there
        /// instead of into a new dummy chapter.
        /// </summary>
        private static void AddDummyChapter(TreeNode<XmlGeneratorData> node, IXPathNavigable xmlDocument)
        {
            if (node.Data.GeneratedDocumentations.Count == 0)
            {
                return;
            }

            if (FindDummyChapter(xmlDocument, node.Data.ChapterTitle) == null)
            {
                var xml = CreateReportChapterDummy(node.Data.ChapterTitle);
                var xPathNavigator = FindDummyChapterInsertPosition(xmlDocument);
                // This lands as the last child of the last top-level Chapter, so dummy chapters
                // sit one level down, which is the level FindDummyChapter searches.
                xPathNavigator.InsertAfter(xml);
            }

            foreach (var xml in node.Data.GeneratedDocumentations)
            {
                // Searched again for each fragment, so each new fragment follows the previous one
                // and list order is kept.
                var xPathNavigator = FindDummyChapterDocumentationInsertPosition(xmlDocument, node.Data.ChapterTitle);
                xPathNavigator.InsertAfter(xml);
            }
        }

        private static void AddNormalChapter(TreeNode<XmlGeneratorData> node, IXPathNavigable xmlDocument)
        {
            if (node.Data.GeneratedDocumentations.Count == 0)
            {
                return;
            }

            foreach (var xml in node.Data.GeneratedDocumentations)
            {
                // The position moves to the newest top-level Chapter on each pass, so fragments
                // keep their list order, assuming each fragment is itself a Chapter.
                var xPathNavigator = FindNormalChapterInsertPosition(xmlDocument);
                xPathNavigator.InsertAfter(xml);
            }
        }

        /// <summary>
        /// Fills an XMLReport object with document metadata and one Section. The Section's header
        /// table has a 95% column holding the title and current time and a 5% column holding the
        /// logo. The object is serialized to a string that CreateXmlReportCore loads as the
        /// document skeleton.
        /// </summary>
        private static string CreateReportTitleFrame(CoverInfo coverInfo)
        {
            var report = new XMLReport();
            report.Document = new TDocument();
            report.Document.Titel = ResourceHelper.cr0XmlReportDocumentTitel;
            report.Document.Titel_Sub1 = ResourceHelper.cr0XmlReportDocumentTitel_Sub1;
            report.Document.LanguageCode = GetLanguageCode();
            if (!string.IsNullOrEmpty(coverInfo.ApplicationName))
            {
                report.Document.Titel_Applicationname = ResourceHelper.cr0ApplicationName + ": " + coverInfo.ApplicationName;
            }

            report.Document.Titel_ReportType =
                coverInfo.IsOnlineReport ? ResourceHelper.cr0OnlineReport : ResourceHelper.cr0OfflineReport;
            // Two null SCIDs compare equal here, so the flag is set only when the values differ or
            // just one is null.
            report.Document.Titel_SCID_Different = coverInfo.ToolCalculatedScid != coverInfo.DeviceCalculatedScid;
            report.Document.Titel_SCID = string.Format(
                "{0} {1}: {2} - {0} {3}: {4}", ResourceHelper.cr0SCID,
                ResourceHelper.cr0Tool, FormatScid(coverInfo.ToolCalculatedScid),
                ResourceHelper.cr0Device, FormatScid(coverInfo.DeviceCalculatedScid));
            // A Nullable without a value gives an empty string from ToString(), so this branch
            // runs only when a date exists, and .Value cannot throw.
            if (!string.IsNullOrEmpty(coverInfo.ConfigurationDate.ToString()))
            {
                report.Document.Titel_ConfigDateTime = ResourceHelper.cr0ConfigurationDateAndTime + ": " + coverInfo.ConfigurationDate.Value;
            }
            else
            {
                report.Document.Titel_ConfigDateTime = string.Empty;
            }
            if (!string.IsNullOrEmpty(coverInfo.LastNote))
            {
                report.Document.Titel_LastNote = coverInfo.LastNote;
            }

            report.Document.Date = DateTime.Now;
            report.Document.Time = DateTime.Now;
            
            report.Document.VisibleMasterCondition = "0";
            report.Document.GlobalLabel_TableOfContent = ResourceHelper.cr0Contents;
            report.Document.GlobalLabel_Page = ResourceHelper.cr0Page;
            
            report.Document.Format = new TDocumentFormat();
            report.Document.Format.ChapterNumbering = TDocumentFormatChapterNumbering.NoNumbering;
            
            report.Document.Format.PDF = new TPDFFormat();
            report.Document.Format.PDF.BuiltTableOfContent = true;
            report.Document.Format.PDF.PageMaster_Content_MarginLeft = "2cm";
            report.Document.Format.PDF.PageMaster_Content_MarginRight = "2cm";
            report.Document.Format.PDF.PageMaster_Standard_MarginLeft = "2cm";
            report.Document.Format.PDF.PageMaster_Standard_MarginRight = "1cm";
            
            report.Document.Format.HTML = new THTMLFormat();
            report.Document.Format.HTML.ViewSize = THTMLFormatViewSize.small;
            report.Document.Format.HTML.ImageResolution = THTMLFormatImageResolution.irLow;
            
            var section = new TSection();
            report.Section = new[] { section };
            section.SectionHeader = new TTable();
            section.SectionHeader.VisibleCondition = "0";
            section.SectionHeader.ColumnFormat = new TColumnFormat();
            section.SectionHeader.ColumnFormat.TableWidth = "100%";
            section.SectionHeader.ColumnFormat.TableWidthHTML = "100%";
            var columnFormat1 = new TElmColumnFormat();
            var columnFormat2 = new TElmColumnFormat();
            section.SectionHeader.ColumnFormat.Element = new[] { columnFormat1, columnFormat2 };
            columnFormat1.Width = "95%";
            columnFormat1.WidthHTML = "95%";
            columnFormat2.Width = "5%";
            columnFormat2.WidthHTML = "5%";
            var tableLine = new TTableLines();
            section.SectionHeader.Lines = new[] { tableLine };
            tableLine.Type = TTableLineType.ltData;
            tableLine.VisibleCondition = "0";
            tableLine.UsedColumnCount = "2";
            var columnItems = new List<TElmSimple>();
            var teString = new TElmString();
            teString.Caption = ResourceHelper.cr0XmlReportDocumentTitel + "     " + DateTime.Now;
            teString.TextAlign = TElmSimpleTextAlign.left;
            teString.DisplayAlign = TElmSimpleDisplayAlign.after;
            teString.VisibleCondition = "0";
            teString.CaptionRefColumnNr = "1";
            columnItems.Add(teString);
            var teImage = new TTableLineImage();
            teImage.IDRef = "";
            var resourceFileName = Path.Combine(ReportHelper.GetTempFolder(), "Logo.bmp");
            teImage.ResourceFileName = resourceFileName;
            teImage.URL_HiRes = resourceFileName;
            teImage.Description = "";
            teImage.ImageWidth_PDF = "20mm";
            teImage.ImageHeight_PDF = "8mm";
            // The bitmap is read only for its pixel size. If it fails, all four sizes are set to
            // zero so the header still serializes without the logo.
            try
            {
                Image image = new Bitmap(resourceFileName);
                teImage.ImageHeight_StdSource_Pix = image.Height.ToString();
                teImage.ImageWidth_StdSource_Pix = image.Width.ToString();
            }
            catch (Exception exception)
            {
                _log.Warn("Creating image from '" + resourceFileName + "' failed: " + exception.Message);
                //stil, we're just putting the "logo" there, don't throw an exception
                //user can still obtain the piece of information from the report
                teImage.ImageHeight_StdSource_Pix = "0";
                teImage.ImageWidth_StdSource_Pix = "0";
                teImage.ImageWidth_PDF = "0mm";
                teImage.ImageHeight_PDF = "0mm";
            }
            teImage.TextAlign = TElmSimpleTextAlign.right;
            teImage.ImageRefColumnNr = "2";
            teImage.VisibleCondition = "0";
            columnItems.Add(teImage);
            tableLine.Items = columnItems.ToArray();

            // The serialized text is reparsed by XmlDocument.LoadXml, so it must stay well-formed.
            var xmlSerializeReport = XmlSerializerCreator.Create(typeof(XMLReport));
            var stringWriter = new StringWriter();
            xmlSerializeReport.Serialize(stringWriter, report);
            return stringWriter.ToString();
        }

        /// <summary>
        /// A null SCID is shown as zero. The pattern asks for at least eight uppercase hex digits,
        /// e.g. 255 gives "0x000000FF"; larger values are not cut.
        /// </summary>
        private static string FormatScid(long? scid)
        {
            return StringHelper.Format("0x{0:X8}", scid ?? 0);
        }

        /// <summary>
        /// Only the cultures ja-JP and zh-CN get a code; any other culture, or none, gives an empty
        /// string.
        /// </summary>
        private static String GetLanguageCode()
        {
            if (FSResourceManager.CurrentCulture != null && FSResourceManager.CurrentCulture.Name == "ja-JP")
            {
                return "JAP";
            }
            if (FSResourceManager.CurrentCulture != null && FSResourceManager.CurrentCulture.Name == "zh-CN")
            {
                return "CN";
            }
            return "";
        }

        private static string CreateXmlReportCore(string chapterTitelFrame, Tree<XmlGeneratorData> tree)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(chapterTitelFrame);
            AddChapters(tree.Nodes, xmlDocument);
            return GetFormattedXml(xmlDocument);
        }

        /// <summary>
        /// XmlDocument.Save through an indenting XmlWriter gives one element per line. A
        /// StringBuilder target makes the XML declaration claim UTF-16.
        /// </summary>
        private static string GetFormattedXml(XmlDocument doc)
        {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings { Indent = true };
            using (var writer = XmlWriter.Create(sb, settings))
            {
                doc.Save(writer);
            }
            return sb.ToString();
        }

        /// <summary>
        /// This searches one level down: chapters nested inside the Section's top-level chapters.
        /// A top-level chapter is matched only when it is a dummy chapter (ID starts with
        /// "ChapterD_"). It returns null when the Section has no chapters or no title matches.
        /// </summary>
        private static XPathNavigator FindDummyChapter(IXPathNavigable xmlDocument, string dummyChapterTitle)
        {
            var xPathNavigator0 = FindSection(xmlDocument);
            if (!xPathNavigator0.MoveToChild("Chapter", ""))
            {
                return null;
            }

            do
            {
                // At top level only dummy chapters are matched, so a normal chapter that happens
                // to share the title is skipped here.
                if (xPathNavigator0.GetAttribute("ID", "").StartsWith("ChapterD_", StringComparison.Ordinal) &&
                    xPathNavigator0.GetAttribute("Titel", "") == dummyChapterTitle)
                {
                    return xPathNavigator0;
                }

                // Cloned so that scanning the children leaves the outer navigator on its chapter
                // for the next MoveToNext. Nested chapters match on title alone, whatever their
                // ID.
                var xPathNavigator1 = xPathNavigator0.Clone();
                if (xPathNavigator1.MoveToChild("Chapter", ""))
                {
                    do
                    {
                        if (xPathNavigator1.GetAttribute("Titel", "") == dummyChapterTitle)
                        {
                            return xPathNavigator1;
                        }
                    } while (xPathNavigator1.MoveToNext("Chapter", ""));
                }
            } while (xPathNavigator0.MoveToNext("Chapter", ""));

            return null;
        }

        /// <summary>
        /// Returns a navigator on the last child node of the matching chapter, so InsertAfter
        /// appends inside it; returns null if no chapter matches.
        /// </summary>
        private static XPathNavigator FindDummyChapterDocumentationInsertPosition(IXPathNavigable xmlDocument, string dummyChapterTitle)
        {
            var searched = FindDummyChapter(xmlDocument, dummyChapterTitle);

            if (searched != null)
            {
                // If the chapter had no children, this call would fail and the navigator would
                // stay on the chapter, so the insert would land after it. The placeholder Table in
                // each new dummy chapter prevents this.
                searched.MoveToFirstChild();
                while (searched.MoveToNext()) ;
                return searched;
            }

            return null;
        }

        /// <summary>
        /// Goes to the last top-level Chapter in the Section, then to its last child node.
        /// </summary>
        private static XPathNavigator FindDummyChapterInsertPosition(IXPathNavigable xmlDocument)
        {
            var xPathNavigator0 = FindSection(xmlDocument);
            xPathNavigator0.MoveToChild("Chapter", "");
            while (xPathNavigator0.MoveToNext("Chapter", "")) ;
            xPathNavigator0.MoveToFirstChild();

            while (xPathNavigator0.MoveToNext()) ;
            return xPathNavigator0;
        }

        /// <summary>
        /// Starts on the Section's first child and moves to its last Chapter sibling. If there is
        /// no Chapter it stays on the first child, so the insert follows that child.
        /// </summary>
        private static XPathNavigator FindNormalChapterInsertPosition(IXPathNavigable xmlDocument)
        {
            var xPathNavigator = FindSection(xmlDocument);
            xPathNavigator.MoveToFirstChild();
            while (xPathNavigator.MoveToNext("Chapter", "")) ;
            return xPathNavigator;
        }

        /// <summary>
        /// Each finder starts from a new navigator, so moving it never changes another finder's
        /// position.
        /// </summary>
        private static XPathNavigator FindSection(IXPathNavigable xmlDocument)
        {
            var xPathNavigator = xmlDocument.CreateNavigator();
            xPathNavigator.MoveToChild("XMLReport", "");
            xPathNavigator.MoveToChild("Section", "");
            return xPathNavigator;
        }
    }
}
