/*
 * Checks end to end that the PDF generator writes a real PDF for two FEs and one wiring diagram
 * page. The file goes to the temp folder, and its leading bytes are checked. Its text, pulled out
 * by the external pdftotext tool, must name both FEs and the title passed in. The file is deleted
 * whether the checks pass or fail.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator;
using NessyFE.And;
using NessyFE.Or;
using Xunit;

namespace NessyFE.PdfGenerator.Tests
{
    public class FEPdfTests
    {
        [Fact]
        public void CreatePdf_GivesAPdfWhoseTextNamesEveryFE()
        {
            // A fresh GUID name keeps concurrent runs from writing to the same file.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            try
            {
                var page = new Bitmap(300, 150);
                page.SetResolution(96, 96); // Mono's new bitmaps have none, and the PDF image is sized by it
                var diagram = new WiringDiagram(page, "Page 1");
                // CreatePdf reports success through its bool result; the title passed here
                // contains an ampersand and must come back verbatim in the extracted text.
                Assert.True(FEPdf.CreatePdf(new IFEBase[] { new NfandFE(), new NforFE() }, new[] { diagram }, file, "Line 4 & 5", "Press"));

                var bytes = File.ReadAllBytes(file);
                Assert.Equal("%PDF", Encoding.ASCII.GetString(bytes, 0, 4));
                var text = PdfText(file);
                Assert.Contains("Function Element 'And'", text);
                Assert.Contains("Function Element 'Or'", text);
                Assert.Contains("Line 4 & 5", text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        static string PdfText(string file)
        {
            // pdftotext must be found on the PATH; the trailing "-" sends its text to standard
            // output, which is read fully before WaitForExit so a full output pipe cannot stall
            // the child process.
            var psi = new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                var text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}
