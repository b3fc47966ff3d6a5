/*
 * Drives the parameter-page business logic of the EDM and valve monitoring elements on an FE taken
 * from the plug-in's announced description. Each test checks what a page switch writes into the
 * FE, into the pins and into the report. Report texts are compared as resource ids, because the
 * test resource package returns each id as its own text.
 */
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using lib.WpfExtensions.Core.Data;
using NessyFE.Edm;
using NessyFE.Edm.BL;
using NessyFE.ValveMonitoring;
using NessyFE.ValveMonitoring.BL;
using NessyFE.ValveMonitoring.Parameters;
using Xunit;
using static NessyFE.Monitors.Tests.SharedPathTests;

namespace NessyFE.Monitors.Tests
{
    // The parameter pages' business logic of the EDM (024) and the valve monitoring (029), on the FE of a placed block.
    public class EdmAndValveMonitoringTests
    {
        /// <summary>
        /// The report text of a switched-off setting, given as the id the test package returns for
        /// it.
        /// </summary>
        const string Inactive = "cl0DorrerenFunctionElementsGeneralReportInactive";

        [Fact]
        public void EDM_feedback_delay_switch_stores_zero_and_brings_the_default_back()
        {
            var description = Description("Edm");
            var fe = (NfedmFE)NewFE(description);
            var bl = new EdmBL(fe);
            var delay = (NumericUIData<ushort>)bl.FeedbackDelay;
            Assert.True(bl.FeedbackDelayActivated.Value);
            Assert.Equal(new object[] { (ushort)300, (ushort)100, (ushort)1000, 4 }, new object[] { delay.Value, delay.MinValue, delay.MaxValue, delay.Interval });

            // Switching the delay off stores 0 in the FE and drops the field's minimum to 0, so
            // the stored value stays in range; the report then shows the inactive text instead of
            // a time.
            bl.FeedbackDelayActivated.Value = false;

            Assert.Equal(0, fe.MaxFeedbackDelay.Value);
            Assert.False(bl.FeedbackDelayActivated.Value);
            Assert.Equal((ushort)0, delay.MinValue);
            Assert.Equal(Inactive, description.GetConfiguredParameterForReport(Block(description, fe))["cl0NessyFunctionElementsEdmParameterFeedbackDelay"]);

            // Switching it on again restores the default 300 and the minimum 100, not the 0 stored
            // in between.
            bl.FeedbackDelayActivated.Value = true;

            Assert.Equal(300, fe.MaxFeedbackDelay.Value);
            Assert.Equal((ushort)100, delay.MinValue);
            bl.Dispose();
        }

        /// <summary>
        /// Inputs, then outputs, with + for an active pin and - for an inactive one, separated by
        /// '|'.
        /// </summary>
        static string Pins(IFunctionBlockInOutParamter pins) =>
            string.Concat(pins.Inputs.Select(p => p.Activated ? "+" : "-")) + "|" + string.Concat(pins.Outputs.Select(p => p.Activated ? "+" : "-"));

        [Fact]
        public void Valve_mode_decides_which_pins_are_used()
        {
            var description = Description("ValveMonitoring");
            var fe = (VamFE)NewFE(description);
            var pins = description.DefaultInputOutput;
            var bl = new ValveMonitorBL(fe, pins);

            // Directional mode uses all four inputs and all four outputs. Double leaves input 2
            // and output 4 unused. Single uses only the first and third of each.
            bl.ChangeValveMonitorMode(ValveMonitorModeEnum.Directional);
            Assert.Equal("++++|++++", Pins(pins));
            Assert.Equal(VamModeTypeValues.Directional, fe.Mode.Type.Value);

            bl.ChangeValveMonitorMode(ValveMonitorModeEnum.Double);
            Assert.Equal("+-++|+++-", Pins(pins));
            Assert.Equal(ValveMonitorModeEnum.Double, bl.ValveMonitorMode);

            bl.ChangeValveMonitorMode(ValveMonitorModeEnum.Single);
            Assert.Equal("+-+-|+-+-", Pins(pins));
            // The report gives the chosen mode as a resource id under the mode header id.
            Assert.Equal("cl0NessyFunctionElementsValveMonitorModeSingle",
                description.GetConfiguredParameterForReport(Block(description, fe, pins))["cl0NessyFunctionElementsValveMonitorModeHeaderText"]);
            bl.Dispose();
        }

        [Fact]
        public void Continuous_monitoring_switches_both_feedback_delays_on_with_their_defaults()
        {
            var description = Description("ValveMonitoring");
            var fe = (VamFE)NewFE(description);
            var bl = new ValveMonitorBL(fe, description.DefaultInputOutput);
            // Both delays are switched off first, which stores 0 in both FE times and makes the
            // report show the off delay as inactive.
            bl.EnableMaxSwitchOnFeedbackDelay.Value = false;
            bl.EnableMaxSwitchOffFeedbackDelay.Value = false;
            Assert.Equal(new[] { 0, 0 }, new int[] { fe.MaxOnFeedbackTime.Value, fe.MaxOffFeedbackTime.Value });
            var report = description.GetConfiguredParameterForReport(Block(description, fe));
            Assert.Equal(Inactive, report["cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay"]);

            // Continuous monitoring switches both delays back on with 100 each, and the off-delay
            // field gets the range 50 to 10000 with an interval of 4.
            bl.ContinuousMonitoring.Value = true;

            Assert.Equal(VamModeContMonitoringValues.Enabled, fe.Mode.ContMonitoring.Value);
            Assert.Equal(new[] { 100, 100 }, new int[] { fe.MaxOnFeedbackTime.Value, fe.MaxOffFeedbackTime.Value });
            Assert.True(bl.EnableMaxSwitchOffFeedbackDelay.Value);
            var off = (NumericUIData<ushort>)bl.MaxSwitchOffFeedbackDelay;
            Assert.Equal(new object[] { (ushort)50, (ushort)10000, 4 }, new[] { off.MinValue, off.MaxValue, off.Interval });
            bl.Dispose();
        }
    }
}
