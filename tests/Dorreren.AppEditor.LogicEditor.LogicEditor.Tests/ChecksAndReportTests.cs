/*
 * Exercises the main frame's plausibility check and its reports on layouts built with the Editor
 * harness and LogicTests.DrawLogic. Each check result is compared with the error report text. As
 * the first test shows, that text is non-empty while a check fails and empty once all checks pass.
 * The report tests wrap GetReport's output in a Report root so it parses as one XML document. They
 * then search it by chapter titles and label captions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Dorreren.FE.Common;
using NessyFE.And;
using NessyFE.And.Parameters;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.LogicEditor.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using FSInterfaces.V1.PlausibilityCheck;
using Norvatec.Nessy.Misc.Utils;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>The plausibility checks and reports the host asks the main frame for.</summary>
    public class ChecksAndReportTests
    {
        /// <summary>The Not, whose input is not optional.</summary>
        private const int Not = 1;

        /// <summary>
        /// Runs the standard check with the first option set to true.
        /// </summary>
        private static PlausibilityResultCollection Check(Editor editor) =>
            editor.Get<IPlausibilityCheck>().CheckPlausibility(new PlausibilityOptions(true, LogicEditorPlausibility.StandardCheck));

        /// <summary>
        /// Turns every Label under the given lines into its Caption, in document order. A label
        /// without a Caption yields null.
        /// </summary>
        private static IEnumerable<string> Captions(IEnumerable<XElement> lines) =>
            lines.SelectMany(line => line.Elements("Label")).Select(label => (string)label.Attribute("Caption")).ToList();

        [Fact]
        public void UnconnectedInput_MakesItsPageInvalid_UntilItIsConnected()
        {
            using (var editor = new Editor())
            {
                // A Not placed on its own has a required input left unconnected, which the check
                // flags.
                var not = editor.Place(Not, 240, 80);

                var results = Check(editor);
                Assert.True(results.ContainsInvalidResults);
                Assert.NotEqual(string.Empty, editor.MainFrame.GetErrorReport());
                // The plausibility report the main frame shows puts the failed checks' chapters into its template.
                Assert.NotEmpty(XElement.Parse(MainFramePO.CreateReportXml(results)).Element("Section").Elements("Chapter"));

                // Wiring the E-stop bit to that input is the only change that makes the page pass.
                editor.Connect(editor.Place("E-stop", 60, 80).GetConnectionPoint(), not.GetInputPoint(0));
                Assert.True(Check(editor).ContainsOnlyValidResults);
                Assert.Equal(string.Empty, editor.MainFrame.GetErrorReport());
                editor.NoDialogs();
            }
        }

        [Fact]
        public void BlocksBeyondTheirLimit_AreReported()
        {
            // With each block usable once, the And and Or from DrawLogic pass, and a second Or
            // breaks the limit.
            using (var editor = new Editor(maxUsableInConfig: 1))
            {
                LogicTests.DrawLogic(editor);
                Assert.True(Check(editor).ContainsOnlyValidResults);

                editor.Place(LogicTests.Or, 420, 300);

                Assert.True(Check(editor).ContainsInvalidResults);
                // The expected message is built from the same resource format, with limit 1 and
                // the Or's catalogue name, so it must appear verbatim in the report.
                var limitReached = StringHelper.SafeFormat(ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText, 1, editor.Catalog(LogicTests.Or).FunctionBlockInfo.Name);
                Assert.Contains(limitReached, editor.MainFrame.GetErrorReport());
            }
        }

        [Fact]
        public void Report_ListsPagesBlocksWithTheirParametersAndTheInputsAndOutputs()
        {
            using (var editor = new Editor())
            {
                var (and, or) = LogicTests.DrawLogic(editor);
                // The And's configurator inverts its second input: the parameter and the pin.
                ((NfandFE)and.FunctionBlockConfiguration.FunctionElementRI).Input.In2Inv.Value = NfandInputIn2InvValues.Active;
                // The pins are changed through the block's FunctionBlockInOutputs object and
                // handed back to SaveTempConfiguration.
                var pins = and.FunctionBlockInOutputs;
                pins.Inputs[1].IsInverted = true;
                and.SaveTempConfiguration(pins);

                var report = XElement.Parse("<Report>" + editor.MainFrame.GetReport() + "</Report>");

                // The And's chapter is expected third in document order, which chapters[2] below
                // relies on.
                var chapters = report.Descendants("Chapter").Select(c => (string)c.Attribute("Titel")).ToList();
                Assert.Contains(editor.Pages.GetPageNameFromWorkspace(editor.Pages.WorkSpaceList[0]), chapters);
                Assert.Contains(StringHelper.SafeFormat("{0} [{1}]", and.Description.FunctionBlockInfo.Name, 0), chapters);
                Assert.Contains(StringHelper.SafeFormat("{0} [{1}]", or.Description.FunctionBlockInfo.Name, 1), chapters);
                // The And's inputs: connected to the two bits, the second inverted.
                var inverted = FeResourcePackage.Resources.Strings;
                // Keeps only the lines whose first label starts with I0. or I1., the And's two
                // inputs. A line with no label counts as an empty caption and is dropped.
                var andInputs = Captions(report.Descendants("Chapter").First(c => (string)c.Attribute("Titel") == chapters[2]).Descendants("Lines")
                    .Where(line => new[] { "I0.", "I1." }.Any(((string)line.Element("Label")?.Attribute("Caption") ?? string.Empty).StartsWith)));
                // Each kept line gives four captions, and i % 4 >= 2 keeps the last two of each
                // group. The first group gives Door closed and the No text, the second E-stop and
                // the Yes text.
                Assert.Equal(new[] { "Door closed", inverted.cl0DorrerenFunctionElementsGeneralReportInputInvertedNo, "E-stop", inverted.cl0DorrerenFunctionElementsGeneralReportInputInvertedYes },
                    andInputs.Where((caption, i) => i % 4 >= 2));
                // The overview of the page's inputs and outputs.
                var overview = Captions(report.Descendants("Table").Single(t => (string)t.Attribute("Frame") == "FrameOutside").Descendants("Lines"));
                Assert.Contains(ResourceHelper.cl_AppGen_EaOverviewTable_InputSource, overview);
                Assert.Contains("Door closed", overview);
                Assert.Contains("Motor on", overview);
                editor.NoDialogs();
            }
        }

        [Fact]
        public void Report_ShowsTheCalculatedExecutionTime()
        {
            using (var editor = new Editor())
            {
                LogicTests.DrawLogic(editor);
                // The percentage is calculated on its own and then looked for in the report.
                var used = editor.Get<IExecutionTimeProvider>().Calculate().ExecutionTimeUsedInPercent;

                var report = XElement.Parse("<Report>" + editor.MainFrame.GetReport() + "</Report>");
                var caption = ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight;
                // xUnit compares the arrays element by element, so a line matches only when its
                // captions are exactly the header and the value followed by " %".
                Assert.Contains(new[] { caption, used + " %" }, report.Descendants("Lines").Select(line => Captions(new[] { line }).ToArray()));
                editor.NoDialogs();
            }
        }
    }
}
