/*
 * Drives the station tools on a drawn logic and checks what each produces. The report is saved
 * through its own toolbar, answering the save dialog, and the PDF's text is then read back. The
 * plausibility check is run before and after the last input is wired. The XML viewer's tree is
 * walked to the drawn block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.LogicEditor.Start;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Report;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>The start's station tools: the report of the logic, its plausibility check, its XML (StationTools).</summary>
    public class StationToolsTests
    {
        [Fact]
        public void Report_SavedAsPdf_HoldsTheLogicsTagNamesAndTheAnd()
        {
            // A GUID in the name keeps parallel or repeated runs from writing to the same PDF.
            var pdf = Path.Combine(Path.GetTempPath(), "station-report-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var station = new Station())
            {
                station.DrawLogic();
                // The XML path given here is what the report prints, so the text later holds its
                // file name "press.xml".
                using (var report = StationTools.Report(new StationDocumentation((IDocumentation)station.Editor, "/tmp/press.xml")))
                {
                    report.Show();
                    // The file dialog of "Save": the PDF's name.
                    station.Answer = dialog =>
                    {
                        // The save dialog's file name box is the visible, editable combo box; a
                        // dialog without one is not this dialog.
                        var name = Station.All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name == null)
                        {
                            return false;
                        }
                        name.Text = pdf;
                        ((Button)dialog.AcceptButton).PerformClick();
                        return true;
                    };
                    // Save opens the file dialog, which the answer above fills with the PDF path
                    // and accepts.
                    station.Controls("ToolStrip", report).Cast<ToolStrip>().Single().Items["_toolStripButtonSave"].PerformClick();
                }
                station.NoDialogs();
            }
            try
            {
                // The PDF is read after the station is disposed, inside a try so that it is
                // deleted even when an assertion fails; File.Delete does not throw when the file
                // was never written.
                var text = ToolTests.PdfText(pdf);
                Assert.Contains("press.xml", text);
                Assert.Contains("Door closed", text);
                Assert.Contains("E-stop", text);
                Assert.Contains("Motor on", text);
                // The three tag names come from the drawn logic's bits, and the And appears under
                // its block name.
                Assert.Contains("AndFunctionBlockName", text);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void Check_ReportsAnOpenInputAsInvalid_AndTheWiredLogicAsValid()
        {
            // Optional inputs are validated here; otherwise an open input need not make the logic
            // invalid.
            using (var station = new Station(environment: e => { e.SupportedFEs = new List<SupportedFE>(); e.ShouldValidateOptionalInputs = true; }))
            {
                // With complete false, the And's second input is left open, which the check
                // reports as invalid.
                var and = station.DrawLogic(complete: false);
                Assert.StartsWith("The logic is invalid:", StationTools.Check((IPlausibilityCheck)station.Editor));

                // Wiring the E-stop bit to input 1 closes the last open input.
                station.Connect(station.Bits.ProcessImageBitList.Single(b => b.ImageBit.TagName == "E-stop").GetConnectionPoint(), and.GetInputPoint(1));
                Assert.Equal("The logic is valid.", StationTools.Check((IPlausibilityCheck)station.Editor));
                station.NoDialogs();
            }
        }

        [Fact]
        public void Xml_ShowsTheLogicsRootAndItsBlocks()
        {
            using (var station = new Station())
            {
                station.DrawLogic();
                using (var viewer = StationTools.Xml(station.Editor))
                {
                    // The viewer has exactly one tree with one root; Single throws if either
                    // differs.
                    var root = Station.All(viewer).OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single();
                    Assert.Equal("LogicConfiguration", root.Text);
                    var block = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "POB").Nodes.Cast<TreeNode>().Single();
                    // The FunID node's value is its first child's text, so its value is read as a
                    // string.
                    Assert.Equal("2", block.Nodes.Cast<TreeNode>().Single(n => n.Text == "FunID").Nodes[0].Text);
                }
                station.NoDialogs();
            }
        }
    }
}
