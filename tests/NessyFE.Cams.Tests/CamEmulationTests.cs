/*
 * Tests the cam emulation's pages through CamEmulationBL on a rotary axis with 30000 increments
 * per turn, shown in degrees. The BL converts degree values into increments on the FE and back,
 * keeps an out-of-window value while marking it invalid, and ties the overrun switch to pins and
 * to both monitoring directions. The report page and the description's UI parameter plausibility
 * check are tested on the same FE setup, the latter through a received message from a cam shift.
 */
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.CamEmulation;
using NessyFE.CamEmulation.BL;
using NessyFE.CamEmulation.Parameters;
using NessyFE.CamEmulation.Report;
using NessyFE.CamShift;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;

namespace NessyFE.Cams.Tests
{
    // The cam emulation's pages through CamEmulationBL as the factory builds it (a rotary axis in degrees, one turn of
    // 30000 increments): upstroke and top windows, the overrun monitoring switch, the report page and the plausibility.
    public class CamEmulationTests
    {
        static NfceFE RotaryInDegrees()
        {
            // Each call builds a fresh FE, so no test sees positions or switches set by another.
            var fe = (NfceFE)SharedPathTests.NewFE(SharedPathTests.Description("CamEmulation"));
            fe.MotionUI.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Deg;
            // The wrap-around period is one turn in increments, which fixes the degree scale:
            // 30000 / 360 gives 83.33 increments per degree.
            fe.MotionScaling.WrapAround.Period.Value = 30000;
            return fe;
        }

        /// <summary>
        /// The adapter reads the motion UI settings and the first motion input, which is how the BL
        /// gets the degree scaling.
        /// </summary>
        static ExtendedMotionUiParameterAdapter Adapter(NfceFE fe) => new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1, SpeedPositionSync.UpdateSpeed);

        static CamEmulationBL Bl(NfceFE fe, IFunctionBlockInOutParamter inOuts = null)
        {
            var description = SharedPathTests.Description("CamEmulation");
            // Passing the in/outs lets a test keep a reference to the object whose pin activation
            // the BL changes.
            return new CamEmulationBL(CamShiftTests.Block(description, fe, false), fe, inOuts ?? description.DefaultInputOutput, Adapter(fe));
        }

        [Fact]
        public void Upstroke_and_top_positions_are_stored_in_increments_and_a_top_start_outside_the_window_is_an_error()
        {
            var fe = RotaryInDegrees();
            var bl = Bl(fe);

            bl.UpstrokeStartPosition.Value = 201d;
            bl.TopStartPosition.Value = 351d;
            bl.TopEndPosition.Value = 9d;
            // These are read from the FE, so they are the stored increments: 201 degrees gives 201
            // * 30000 / 360 = 16750, 351 gives 29250 and 9 gives 750.
            var stored = new[] { fe.UpstrokeStartPosition.Value, fe.TopStartPosition.Value, fe.TopEndPosition.Value };
            // Reading through the BL converts back, so the top start still shows 351 degrees after
            // storage.
            var inWrappedWindow = bl.TopStartPosition.Value;
            var validInWindow = bl.TopStartPosition.Errors.IsValid;
            // A top start of 120 degrees is outside the window that the other set positions allow.
            // The BL still keeps the value but marks its errors invalid, as the last two
            // assertions show.
            bl.TopStartPosition.Value = 120d;
            var outside = bl.TopStartPosition.Value;

            Assert.Equal(new[] { 16750, 29250, 750 }, stored);
            Assert.Equal(351d, inWrappedWindow);
            Assert.True(validInWindow);
            Assert.Equal(120d, outside);
            Assert.False(bl.TopStartPosition.Errors.IsValid);
        }

        [Fact]
        public void Overrun_switch_sets_both_directions_and_the_pins_they_need()
        {
            var fe = RotaryInDegrees();
            var inOuts = SharedPathTests.Description("CamEmulation").DefaultInputOutput;
            var bl = Bl(fe, inOuts);

            // Switching the overrun monitoring off deactivates inputs 1 and 2 and output 2 and
            // disables the backward monitoring.
            bl.OverrunStatus.Value = false;
            // The values are taken before the switch is turned back on, because the same objects
            // are checked again afterwards.
            var off = new[] { inOuts.Inputs[1].Activated, inOuts.Inputs[2].Activated, inOuts.Outputs[2].Activated, bl.OverrunStatus.Value };
            Assert.Equal(NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Disabled, fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value);
            bl.OverrunStatus.Value = true;

            Assert.Equal(new[] { false, false, false, false }, off);
            // Switching it on activates the same three pins and enables both the forward and the
            // backward direction.
            Assert.Equal(new[] { true, true, true, true }, new[] { inOuts.Inputs[1].Activated, inOuts.Inputs[2].Activated, inOuts.Outputs[2].Activated, bl.OverrunStatus.Value });
            Assert.Equal(NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled, fe.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value);
            Assert.Equal(NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled, fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value);
        }

        [Fact]
        public void Report_page_shows_each_overrun_direction_as_configured()
        {
            var description = SharedPathTests.Description("CamEmulation");
            var fe = RotaryInDegrees();
            // The two directions are set differently to show that the report reads each from its
            // own FE field and does not show one for both.
            fe.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value = NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled;
            fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value = NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Disabled;

            // The report's value list is keyed by the label shown on the page, and each value is
            // the configured state as text.
            var values = new SimpleReport(CamShiftTests.Block(description, fe, false), description.DefaultInputOutput, Adapter(fe), true).GetValueList();

            Assert.Equal("Enabled", values["Forward Overrun Monitoring"]);
            Assert.Equal("Disabled", values["Backward Overrun Monitoring"]);
        }

        [Fact]
        public void Plausibility_reports_a_motion_input_that_is_not_rotary()
        {
            var description = SharedPathTests.Description("CamEmulation");
            var fe = RotaryInDegrees();
            var camShift = (NfcsFE)SharedPathTests.NewFE(SharedPathTests.Description("CamShift"));
            var message = new UIParamsReceiveMessage(fe);
            // The message links the cam shift's motion output to this FE's motion input; the check
            // judges the axis type of the cam shift's first motion input through it.
            message.SetSource(camShift.MotionOut, fe.MotionIn);

            camShift.InMotion1.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Linear;
            // A linear axis yields exactly one failure, whose text is the resource key for a
            // motion that is not rotary.
            var linear = description.CheckUiParameterValid(null, fe, message);
            camShift.InMotion1.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            // The same message, rechecked after the axis is switched to rotation, yields no
            // failure.
            var rotary = description.CheckUiParameterValid(null, fe, message);

            Assert.Equal(new[] { "cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText" }, linear.Select(r => r.FailureText));
            Assert.Empty(rotary);
        }

        [Fact]
        public void Plausibility_of_a_block_without_received_parameters_reports_nothing()
        {
            var description = SharedPathTests.Description("CamEmulation");

            // With no received message there is no motion source to check, so no failure is
            // reported.
            Assert.Empty(description.CheckUiParameterValid(null, RotaryInDegrees(), null));
        }
    }
}
