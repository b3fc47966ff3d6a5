using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BelteVex.FSReporting.BL;
using Dorreren.Reporting.BL;
using Dorreren.Reporting.Infrastructure;
using FSInterfaces.V1.Report;
using Xunit;

namespace BelteVex.FSReporting.Tests
{
    /// <summary>
    /// Job 4: the project comparison of the FS report view: the full report of the current project against the
    /// report of another, compared (XmlDiffPatcher on the XmlDiffPatch stand-in) and marked for the preview.
    /// </summary>
    public class ReportCompareTests
    {
        /// <summary>
        /// Each part hands back its chapter XML unchanged, whatever option is asked for, and
        /// supports only the detail view. The parts keep the order given.
        /// </summary>
        private static Provider Documentation(params KeyValuePair<DocumentationType, string>[] chapters)
        {
            var provider = new Provider();
            foreach (var chapter in chapters)
            {
                provider.Parts.Add(new Part(chapter.Key, chapter.Value));
            }
            return provider;
        }

        /// <summary>
        /// Both sides of every comparison go through the full report, so they have the same
        /// structure and differ only in their chapters.
        /// </summary>
        private static string FullReport(IDocumentationProvider provider)
        {
            var reporting = ReportingFactory.CreateReporting();
            reporting.DocumentationProvider = provider;
            return reporting.CreateFullReportXml();
        }

        private static KeyValuePair<DocumentationType, string> Chapter(DocumentationType type, string title, params string[] lines)
        {
            var chapter = new Chapter { ChapterTitle = title };
            foreach (var line in lines) { chapter.ContentGenerators.Add(new LineOfText(line)); }
            return new KeyValuePair<DocumentationType, string>(type, chapter.Generate());
        }

        /// <summary>
        /// The current side has speed limit 10 and modules A and B. Compared() changes the limit to
        /// 12, drops Module B and adds a Diagnostics chapter, giving one changed, one removed and
        /// one added line.
        /// </summary>
        internal static IDocumentationProvider CurrentProvider()
        {
            return Documentation(Chapter(DocumentationType.ProjectSettings, "Project abstract", "Author: Smith", "Speed limit 10"),
                                 Chapter(DocumentationType.Bom, "Parts list", "Module A", "Module B"));
        }

        private static string Current()
        {
            return FullReport(CurrentProvider());
        }

        /// <summary>
        /// The other project's report, saved earlier: its cover line carries another time.
        /// </summary>
        internal static string Compared()
        {
            var xml = XDocument.Parse(FullReport(Documentation(Chapter(DocumentationType.ProjectSettings, "Project abstract", "Author: Smith", "Speed limit 12"),
                                                               Chapter(DocumentationType.Bom, "Parts list", "Module A"),
                                                               Chapter(DocumentationType.Diagnostics, "Diagnostics", "Log kept"))));
            // The first Label in the first section header gets a fixed caption, so the two headers
            // differ as two reports made at different times would.
            xml.Root.Element("Section").Element("SectionHeader").Descendants("Label").First().SetAttributeValue("Caption", "Report 01/02/2020 10:00:00");
            return xml.ToString();
        }

        /// <summary>
        /// Returns the DifferCssClass of each Label with that caption, joined by commas, with "-"
        /// for an unmarked Label. For example, two unmarked Labels give "-,-". An empty string
        /// means no Label has that caption at all.
        /// </summary>
        private static string Mark(string label, XDocument report)
        {
            return string.Join(",", report.Descendants("Label").Where(l => (string)l.Attribute("Caption") == label)
                                          .Select(l => (string)l.Attribute("DifferCssClass") ?? "-"));
        }

        [Fact]
        public void ChangedAddedAndRemovedElementsAreMarked()
        {
            var patcher = XmlDiffPatcher.CreateFromXml(Current(), Compared(), "current", "other.xml");
            patcher.FilterDiffGram(true, true, true);
            patcher.PatchXml();

            var report = XDocument.Parse(patcher.Xml);
            // A changed line keeps its current value marked DifferLeft and gains the compared
            // value marked DifferRight. Unchanged lines get no mark.
            Assert.Equal("DifferLeft", Mark("Speed limit 10", report));
            Assert.Equal("DifferRight", Mark("Speed limit 12", report));
            Assert.Equal("-", Mark("Author: Smith", report));
            Assert.Equal("-", Mark("Module A", report));
            Assert.Equal("DifferRemoved", Mark("Module B", report));
            Assert.Equal("DifferAdded", Mark("Log kept", report));
            // The compared value follows the current one.
            var changed = report.Descendants("Label").Single(l => (string)l.Attribute("Caption") == "Speed limit 10").Parent;
            Assert.Equal("Speed limit 12", (string)((XElement)changed.NextNode).Element("Label").Attribute("Caption"));

            // In the HTML, each mark becomes the class of the table cell that holds the caption.
            var html = HtmlGenerator.CreateHtmlReport(patcher.Xml);
            Assert.Contains("<td class=\"DifferLeft\">Speed limit 10</td>", html);
            Assert.Contains("<td class=\"DifferAdded\">Log kept</td>", html);
            Assert.Contains("<td class=\"DifferRemoved\">Module B</td>", html);
        }

        [Fact]
        public void UntickedKindsOfDifferenceStayUnmarked()
        {
            var patcher = XmlDiffPatcher.CreateFromXml(Current(), Compared());
            // Only the third flag is set. Module B is still marked as removed, but the changed and
            // added lines are neither marked nor inserted, so "Speed limit 12" and "Log kept" give
            // an empty mark.
            patcher.FilterDiffGram(false, false, true);
            patcher.PatchXml();

            var report = XDocument.Parse(patcher.Xml);
            Assert.Equal("-", Mark("Speed limit 10", report));
            Assert.Equal("", Mark("Speed limit 12", report));
            Assert.Equal("", Mark("Log kept", report));
            Assert.Equal("DifferRemoved", Mark("Module B", report));
        }

        [Fact]
        public void ALineAddedBeforeTheFirstOneIsMarkedInsideItsChapter()
        {
            // Only the compared side has a line before "Module A". That line must appear inside
            // the chapter as its first Label.
            var patcher = XmlDiffPatcher.CreateFromXml(FullReport(Documentation(Chapter(DocumentationType.Bom, "Parts list", "Module A", "Module B"))),
                                                       FullReport(Documentation(Chapter(DocumentationType.Bom, "Parts list", "Module 0", "Module A", "Module B"))));
            patcher.FilterDiffGram(true, true, true);
            patcher.PatchXml();

            var chapter = XDocument.Parse(patcher.Xml).Descendants("Chapter").Single();
            Assert.Equal(new[] { "Module 0", "Module A", "Module B" }, chapter.Descendants("Label").Select(l => (string)l.Attribute("Caption")));
            Assert.Equal("DifferAdded", (string)chapter.Descendants("Label").First().Attribute("DifferCssClass"));
        }

        internal sealed class Provider : IDocumentationProvider
        {
            public List<IDocumentation> Parts { get; } = new List<IDocumentation>();
            public IEnumerable<IDocumentation> Documentations { get { return Parts; } }
            public CoverInfo CoverInfo { get; } = new CoverInfo();
        }

        private sealed class Part : IDocumentation
        {
            private readonly string _xml;
            public Part(DocumentationType type, string xml) { Type = type; _xml = xml; }
            public DocumentationType Type { get; }
            public bool SupportsOption(DocumentationOption option) { return option == DocumentationOption.DetailView; }
            public string GetDocumentation(DocumentationOption option) { return _xml; }
        }
    }
}
