/*
 * Checks what the station gets back from the editor through plausibility, documentation and
 * resource usage. It does this first for an And with an open input, then once that input is wired.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Report;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>Job 3: what the station asks of a logic with an open input and of the same logic complete.</summary>
    public class CheckTests
    {
        /// <summary>
        /// One station serves all steps, because each count and report depends on what the earlier
        /// steps drew.
        /// </summary>
        [Fact]
        public void PlausibilityResourcesAndDocumentation_OfALogicWithAFault_AndWithout()
        {
            // The station validates open inputs and tells the editor what an And (1.3) costs, and its head module's FEs.
            var andUsage = new DorrerenResourceUsage(40, 12, 8, 1, 0, 4, 0, 2);
            using (var station = new Station(environment: environment =>
                   {
                       // With optional inputs validated, the unconnected second input of the And
                       // is reported as invalid.
                       environment.ShouldValidateOptionalInputs = true;
                       // Only the And carries a resource usage, so the editor's total counts And
                       // blocks; the other two ids are the program's pre and post FEs that the
                       // online test expects.
                       environment.SupportedFEs = new List<SupportedFE>
                       {
                           new SupportedFE(Station.And, 0, 1, 3, 40, 4, andUsage), new SupportedFE(13002, 0, 1, 1, 20), new SupportedFE(13003, 0, 1, 0, 20),
                       };
                   }))
            {
                var plausibility = (IPlausibilityCheck)station.Editor;
                var documentation = (IDocumentation)station.Editor;
                Assert.Equal(DorrerenResourceUsage.NoUsage, station.Editor.GetCurrentResourceUsage());

                var and = station.DrawLogic(complete: false);
                Assert.True(plausibility.CheckPlausibility(new PlausibilityOptions(true)).ContainsInvalidResults);
                Assert.Contains("#cl0AppGenLeEditorViewDefaultPageDescription 1", documentation.GetDocumentation(DocumentationOption.PlausibilityReport));
                // One And has been placed, and the three bits add nothing to the total.
                Assert.Equal(andUsage, station.Editor.GetCurrentResourceUsage());

                station.Connect(station.Bits.ProcessImageBitList.Single(b => b.ImageBit.TagName == "E-stop").GetConnectionPoint(), and.GetInputPoint(1));
                Assert.True(plausibility.CheckPlausibility(new PlausibilityOptions(true)).ContainsOnlyValidResults);
                Assert.Empty(documentation.GetDocumentation(DocumentationOption.PlausibilityReport));
                var report = documentation.GetDocumentation(DocumentationOption.UserChangebleDocumentation);
                Assert.Contains("Door closed", report);
                Assert.Contains("E-stop", report);
                Assert.Contains("Motor on", report);

                // A second And doubles the total to andUsage + andUsage.
                station.Place(Station.And, 240, 300);
                Assert.Equal(andUsage + andUsage, station.Editor.GetCurrentResourceUsage());
                station.NoDialogs();
            }
        }
    }
}
