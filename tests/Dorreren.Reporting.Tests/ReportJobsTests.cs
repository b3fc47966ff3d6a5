/*
 * Runs the reporting library end to end against a TestDocumentationProvider: report XML built from
 * chapters, the HTML preview made from that XML, and a PDF checked through the external pdftotext
 * tool. Xunit creates a new instance for each test, so each test registers the temporary file
 * creator in the constructor and unregisters it in Dispose, which also deletes that test's PDF.
 * Other tests cover the culture used for image sizes, chapters left out by the tree or the online
 * state, a formatter failure, and a template refilled on each run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dorreren.Reporting.BL;
using Dorreren.Reporting.Infrastructure;
using Dorreren.Reporting.Interfaces;
using FSInterfaces.V1.Report;
using Xunit;

namespace Dorreren.Reporting.Tests
{
    /// <summary>
    /// Jobs 1–3: report XML from the documentation's chapters, the HTML preview, the PDF file.
    /// </summary>
    public class ReportJobsTests : IDisposable
    {
        /// <summary>
        /// A new Guid per instance gives every test its own PDF path, so runs never share a file.
        /// </summary>
        private readonly string _pdfFile = Path.Combine(Path.GetTempPath(), "ReportJobsTests_" + Guid.NewGuid() + ".pdf");

        public ReportJobsTests()
        {
            // The host registers the temporary folder the report images are saved in.
            ReportHelper.RegisterTempFileCreator();
        }

        public void Dispose()
        {
            ReportHelper.UnregisterTempFileCreator();
            // File.Delete does not throw when the file was never written, as in the tests that
            // make no PDF.
            File.Delete(_pdfFile);
        }

        /// <summary>
        /// Returns the provider as well, so tests can check which chapters the report asked for.
        /// </summary>
        private static IReporting CreateReporting(out TestDocumentationProvider provider)
        {
            // The bitmap is disposed once the chapters are built; the image file the report XML
            // points to must still exist afterwards.
            using (var image = TestDocumentationProvider.RedImage())
            {
                provider = new TestDocumentationProvider()
                    .Add(DocumentationType.ProjectSettings, DocumentationOption.DetailView,
                         TestDocumentationProvider.Chapter("Project abstract", "Machine <A> & B", image))
                    .Add(DocumentationType.CpuModule, DocumentationOption.Logic,
                         TestDocumentationProvider.Chapter("Logic page 1", "Line one" + ReportHelper.LineBreakToken + "Line two"));
            }
            var reporting = ReportingFactory.CreateReporting();
            reporting.DocumentationProvider = provider;
            return reporting;
        }

        [Fact]
        public void ReportXmlHoldsTheCoverAndTheDocumentedChapters()
        {
            TestDocumentationProvider provider;
            // Two null arguments and no file path: only XML is made, no PDF.
            var result = CreateReporting(out provider).CreateReport(new CreateReportArgs(null, null));

            var report = XDocument.Parse(result.XmlReport);
            var document = report.Root.Element("Document");
            Assert.Equal("#cr0ApplicationName: Press line 4", (string)document.Attribute("Titel_Applicationname"));
            Assert.Equal("#cr0SCID #cr0Tool: 0x1234ABCD - #cr0SCID #cr0Device: 0x1234ABCD", (string)document.Attribute("Titel_SCID"));
            Assert.Equal("false", (string)document.Attribute("Titel_SCID_Different"));

            var project = report.Descendants("Chapter").Single(c => (string)c.Attribute("Titel") == "Project abstract");
            Assert.Equal("Section", project.Parent.Name.LocalName);
            // The raw text with angle brackets and an ampersand comes back unchanged after
            // parsing, so the report escapes it when writing the XML.
            Assert.Equal("Machine <A> & B", (string)project.Elements("Table").Descendants("Label").Single().Attribute("Caption"));
            var image = project.Elements("Table").Descendants("Image").Single();
            var imageFile = (string)image.Attribute("ResourceFileName");
            // The image was written to disk through the temporary file creator registered in the
            // constructor.
            Assert.True(File.Exists(imageFile));
            Assert.Equal("0.5291666cm", (string)image.Attribute("ImageHeight_PDF"));

            // The CPU's chapter is a wrapper (IsDummyChapter) titled with the view's text for the CPU.
            var logic = report.Descendants("Chapter").Single(c => (string)c.Attribute("Titel") == "Logic page 1");
            Assert.Equal("#cl0CPU", (string)logic.Parent.Attribute("Titel"));
            // The provider is asked once per documented chapter, in this order.
            Assert.Equal(new[] { "ProjectSettings/DetailView", "CpuModule/Logic" }, provider.Requests);
        }

        [Fact]
        public void AWrapperChapterAsTheFirstChapterHoldsItsDocumentation()
        {
            // Only the CPU's chapter is given, so its wrapper chapter is the first in the report.
            var reporting = ReportingFactory.CreateReporting();
            reporting.DocumentationProvider = new TestDocumentationProvider()
                .Add(DocumentationType.CpuModule, DocumentationOption.Logic, TestDocumentationProvider.Chapter("Logic page 1", "-"));

            var report = XDocument.Parse(reporting.CreateReport(new CreateReportArgs(null, null)).XmlReport);

            var logic = report.Descendants("Chapter").Single(c => (string)c.Attribute("Titel") == "Logic page 1");
            Assert.Equal("#cl0CPU", (string)logic.Parent.Attribute("Titel"));
        }

        [Fact]
        public void ImageSizesKeepTheirDecimalPointUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so a size formatted with the
            // thread's culture would break the assertion below.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (var image = TestDocumentationProvider.RedImage())
                {
                    Assert.Contains("ImageHeight_PDF=\"0.5291666cm\"", ReportHelper.CreateImageXml(image, "", 1, "center"));
                }
            }
            finally
            {
                // Restored in finally, so a failed assertion cannot leave later tests on the
                // German culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void HtmlPreviewShowsChaptersTextAndImages()
        {
            TestDocumentationProvider provider;
            var xml = CreateReporting(out provider).CreateReport(new CreateReportArgs(null, null)).XmlReport;

            var html = HtmlGenerator.CreateHtmlReport(xml);

            Assert.Contains("<h2>Project abstract</h2>", html);
            Assert.Contains("<td>Machine &lt;A&gt; &amp; B</td>", html);
            // Both "<br />" and "<br>" are accepted; the line break token between the two lines
            // must turn into one of them.
            Assert.Contains("<td>Line one<br>Line two</td>", html.Replace("<br />", "<br>"));
            // Only the temp folder is checked as the image source prefix, with a trailing '/'
            // dropped, because the image's file name varies.
            Assert.Contains("<img alt=\"\" src=\"file://" + Path.GetTempPath().TrimEnd('/'), html);
            Assert.Contains("<div>#cr0ApplicationName: Press line 4</div>", html);
        }

        [Fact]
        public void SavedPdfHoldsTheChapters()
        {
            TestDocumentationProvider provider;
            // The third argument is the PDF path, which makes the report also write the PDF there.
            var result = CreateReporting(out provider).CreateReport(new CreateReportArgs(null, null, _pdfFile));

            Assert.Equal(_pdfFile, result.PdfFile);
            var head = new byte[4];
            // The first four bytes of a PDF file are "%PDF".
            using (var stream = File.OpenRead(_pdfFile)) { stream.Read(head, 0, 4); }
            Assert.Equal("%PDF", Encoding.ASCII.GetString(head));
            var text = PdfToText(_pdfFile);
            Assert.Contains("Project abstract", text);
            Assert.Contains("Machine <A> & B", text);
            // pdftotext with -layout keeps the line break between the two lines as a newline in
            // the text.
            Assert.Contains("Line one\nLine two", text);
        }

        [Fact]
        public void FormatterFailureEndsTheReportWithItsMessage()
        {
            TestDocumentationProvider provider;
            var reporting = CreateReporting(out provider);
            // A Guid named folder that does not exist, so writing the PDF into it must fail.
            var pdfInMissingFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "report.pdf");

            var error = Assert.Throws<ReportingException>(() => reporting.CreateReport(new CreateReportArgs(null, null, pdfInMissingFolder)));

            // The report wraps the failure in a ReportingException whose message names the
            // underlying exception type.
            Assert.Contains("FileNotFoundException", error.Message);
        }

        [Fact]
        public void UncheckedAndOnlineOnlyChaptersAreLeftOut()
        {
            var provider = new TestDocumentationProvider()
                .Add(DocumentationType.Bom, DocumentationOption.DetailView, TestDocumentationProvider.Chapter("Parts list", "-"))
                .Add(DocumentationType.ModuleDiagnostics, DocumentationOption.DetailView, TestDocumentationProvider.Chapter("Module states", "-"))
                .Add(DocumentationType.ProjectSettings, DocumentationOption.DetailView, TestDocumentationProvider.Chapter("Project abstract", "-"));
            var reporting = ReportingFactory.CreateReporting();
            reporting.DocumentationProvider = provider;
            var args = new CreateReportArgs(null, null);
            // Unticking the parts list in the chapter tree holds for every later report from this
            // reporting object.
            reporting.ReportingUITree.FindNode(n => n.Data.Text == "#cl0Bom").Data.Checked = false;

            var offline = reporting.CreateReport(args).XmlReport;
            Assert.DoesNotContain("Parts list", offline);
            Assert.Contains("Project abstract", offline);
            // The module diagnostics have no entry in the chapter tree: online only, and they follow the diagnostics.
            Assert.DoesNotContain("Module states", offline);
            reporting.IsSystemOnline = true;
            // Going online brings in the module diagnostics while the diagnostics node stays
            // ticked.
            Assert.Contains("Module states", reporting.CreateReport(args).XmlReport);
            reporting.ReportingUITree.FindNode(n => n.Data.Text == "#cl0Diagnostics").Data.Checked = false;
            Assert.DoesNotContain("Module states", reporting.CreateReport(args).XmlReport);

            // The full report (the project comparison's) takes every chapter.
            var full = reporting.CreateFullReportXml();
            Assert.Contains("Parts list", full);
            Assert.Contains("Module states", full);
        }

        [Fact]
        public void AnAssignedTemplateIsFilledWithTheNewValuesOnEveryRun()
        {
            var line = new LineOfText("first")
            {
                Template = new ReportTemplate(typeof(LineOfText).Assembly, "Nessy.Reporting.ReportingTemplates.LineOfText.xml")
            };
            Assert.Contains("first", line.Generate());

            line.Text = "second";
            // The second run shows the new text, so a template is not filled only once.
            Assert.Contains("second", line.Generate());
        }

        private static string PdfToText(string pdfFile)
        {
            // pdftotext is started from PATH and must be installed; the "-" argument makes it
            // write the text to standard output.
            var startInfo = new ProcessStartInfo("pdftotext", "-layout \"" + pdfFile + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(startInfo))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot leave
                // the tool waiting for the reader.
                var text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }
    }
}
