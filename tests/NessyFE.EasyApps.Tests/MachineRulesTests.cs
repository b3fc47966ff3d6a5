/*
 * Each test loads a new EasyApp host and takes the stationary machine's FE from the EasyApp's
 * default parameter. The page BLs wrap that FE and write straight through to its parameters. Some
 * assertions change the parameters directly and then read the page's error and warning state, so a
 * page follows changes made on either side. The connected-input and plausibility tests call the
 * EasyApp as an IFunctionElementRiUiParameter and compare the failure texts by their resource-id
 * endings.
 */
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.SsiEncoder;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.EasyAppStationaryMachineType;
using Xunit;

namespace NessyFE.EasyApps.Tests
{
    // Job 2: the machine's parameters set through the BL of the wizard's pages (those that need no WPF type), the
    // encoders the machine takes from its connected motion inputs, and the plausibility check of the group.
    public class MachineRulesTests
    {
        /// <summary>
        /// Each read of FunctionElementRI returns a different FE, as the shared-path test asserts,
        /// so a test must keep the FE this returns.
        /// </summary>
        private static EasyAppStationaryMachineFE Machine(EasyAppHost host) =>
            (EasyAppStationaryMachineFE)host.StationaryMachine.DefaultParameter.FunctionElementRI;

        [Fact]
        public void SpeedMonitoringPage_SpeedsInTheSelectedUnit_StandstillAboveTheReducedSpeedIsAnErrorOrInExpertModeAWarning()
        {
            var fe = Machine(EasyAppHost.Load());
            fe.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
            fe.Parameters.ReducedSpeed2.Value = 200;
            using (var page = new SmSpeedMonitoringBL(fe))
            {
                // In cm/s the page shows one tenth of the stored value: 200 stored gives 20.0
                // shown, and 0.5 entered gives 5 stored.
                Assert.Equal(20.0, page.ReducedSpeed2.Value);
                page.StandstillSpeed.Value = 0.5;
                Assert.Equal(5, (int)fe.Parameters.StandstillSpeed.Value);
                // A standstill speed of 5 is below the reduced speed of 200, so it is valid.
                Assert.True(page.StandstillSpeed.Errors.IsValid);

                page.StandstillSpeed.Value = 25.0;
                Assert.Equal(250, (int)fe.Parameters.StandstillSpeed.Value);
                // A standstill speed of 250 is above the reduced speed of 200, which is an error.
                Assert.False(page.StandstillSpeed.Errors.IsValid);

                fe.Parameters.ExpertMode.Value = true;
                // Expert mode is switched on the FE itself, not through the page, and the page
                // still moves the finding from its errors to its warnings.
                Assert.True(page.StandstillSpeed.Errors.IsValid);
                Assert.False(page.StandstillSpeed.Warnings.IsValid);

                // A maximum speed below the reduced speed marks both.
                fe.Parameters.ExpertMode.Value = false;
                page.MaxSpeedLimit.Value = 15.0;
                // 15.0 cm/s is stored as 150, which is below the reduced speed of 200.
                Assert.Equal(150, (int)fe.Parameters.MaxSpeed.Value);
                Assert.False(page.ReducedSpeed2.Errors.IsValid);
                Assert.False(page.MaxSpeedLimit.Errors.IsValid);
            }
        }

        [Fact]
        public void StopRampsPage_RampCountAndRamp_GiveTheStoredDecelerations()
        {
            var fe = Machine(EasyAppHost.Load());
            // Both ramp pages offer one to four ramps.
            Assert.True(fe.Parameters.RampCount.CanAssignValue(4));
            // CanAssignValue only tests the range and leaves both values unchanged.
            Assert.True(fe.Parameters.SlopeCount.CanAssignValue(4));
            using (var page = new SmStopRampsBL(fe))
            {
                // A second ramp starts as a copy of the first: 2000 speed units in 1000 ms.
                page.SlopeCount.Value = (byte)2;
                // The page's SlopeCount writes the FE's RampCount, not the FE's own SlopeCount.
                Assert.Equal(2, (int)fe.Parameters.RampCount.Value);
                // The copied deceleration is 2000 * 65536 / 1000 = 131072.
                Assert.Equal((2000ul, 1000ul, 131072u), (fe.Parameters.StopRampsSpeedReduction2.Value, fe.Parameters.StopRampsDuration2.Value, fe.Parameters.StopRampsDeceleration2.Value));

                // 125 speed units in 500 ms: 125 * 2^16 / 500.
                page.SlopeTime2.Value = 500.0;
                page.SlopeSpeed2.Value = 125.0;
                Assert.Equal((125ul, 500ul, 16384u), (fe.Parameters.StopRampsSpeedReduction2.Value, fe.Parameters.StopRampsDuration2.Value, fe.Parameters.StopRampsDeceleration2.Value));

                // Fewer ramps clear the ones dropped.
                page.SlopeCount.Value = (byte)1;
                // Going back to one ramp sets the speed reduction, duration and deceleration of
                // ramp two to zero.
                Assert.Equal((0ul, 0ul, 0u), (fe.Parameters.StopRampsSpeedReduction2.Value, fe.Parameters.StopRampsDuration2.Value, fe.Parameters.StopRampsDeceleration2.Value));
            }
        }

        [Fact]
        public void AutomaticErrorResetPage_SwitchedOff_TheResetTypeIsWithout()
        {
            var fe = Machine(EasyAppHost.Load());
            var page = new SmAutomaticErrorResetBL(fe);

            page.ErrorResetModeEnabled.Value = true;
            page.ErrorResetModeIndependentFromAbsoluteSpeed.Value = true;
            // Enabling the reset and then choosing the mode sets both the enable flag and the
            // reset type.
            Assert.Equal((true, GlbUI_ParametersAutomaticErrorResetTypeValues.IndependentFromAbsoluteSpeed), (fe.Parameters.EnableErrorReset.Value, fe.Parameters.AutomaticErrorResetType.Value));

            page.ErrorResetModeEnabled.Value = false;
            Assert.Equal(GlbUI_ParametersAutomaticErrorResetTypeValues.Without, fe.Parameters.AutomaticErrorResetType.Value);
            // The page's own "without" option follows the stored type.
            Assert.True(page.ErrorResetModeWithout.Value);
        }

        [Fact]
        public void ConnectedInputs_SsiEncoderAndAnotherSource_SetTheConnectedEncodersAndTheCoarserResolution()
        {
            var host = EasyAppHost.Load();
            // The EasyApp object also serves as the UI-parameter handler that the group calls.
            var app = (IFunctionElementRiUiParameter)host.StationaryMachine;
            var fe = Machine(host);
            var ssi = new SsiFE();
            ssi.UISpeedAcquisitionResolution.RoundedValue.Value = 2.5;
            var scc = new SpeedCrossCheck.V1.SccFE();
            var message = new UIParamsReceiveMessage(fe);
            // Each source is bound to one of the machine's motion inputs: the SSI encoder to input
            // 1 and the cross check's output to input 2.
            message.SetSource(ssi.Motion, fe.MotionInput1);
            message.SetSource(scc.MotionOut, fe.MotionInput2);

            app.PerformNewUiParameter(fe, message);

            // The expected resolution of 2.5 is the value set on the SSI encoder.
            Assert.Equal((GlbUI_ParametersConnectedEncoder1Values.Ssi, GlbUI_ParametersConnectedEncoder2Values.Other, 2.5),
                (fe.Parameters.ConnectedEncoder1.Value, fe.Parameters.ConnectedEncoder2.Value, fe.Parameters.ConnectedSpeedAquesitionResolution.Value));
            // The group reports that its wizard has not taken the new encoders over yet, and that the standstill speed
            // (1) is now below the encoders' resolution. (No resource texts: the package answers "#id".)
            Assert.Collection(app.CheckUiParameterValid(null, fe, null).Select(r => r.FailureText),
                t => Assert.EndsWith("EncoderTypeChangedError", t),
                t => Assert.EndsWith("EncoderResolutionChangedError", t),
                t => Assert.EndsWith("SpeedMonitoringFooterStandstillSmallerAsEncoderResolution", t));
        }

        [Fact]
        public void Plausibility_MachineSettingsThatContradictEachOther_AreReportedOutsideExpertMode()
        {
            var host = EasyAppHost.Load();
            var app = (IFunctionElementRiUiParameter)host.StationaryMachine;
            var fe = Machine(host);
            // A machine left at its defaults passes the check with no finding.
            Assert.Empty(app.CheckUiParameterValid(null, fe, null));

            // A rotary machine cannot swing elastically; a reduced speed must stay below the maximum speed.
            fe.Parameters.MotionType.Value = GlbUI_ParametersMotionTypeValues.Rotatory;
            fe.Parameters.Coupling.Value = GlbUI_ParametersCouplingValues.SwingingElastic;
            Assert.EndsWith("MachineParameterFooterMotionTypeConflict", Assert.Single(app.CheckUiParameterValid(null, fe, null)).FailureText);
            fe.Parameters.MaxSpeed.Value = 10;
            // The resource id is the part after the last underscore. With a maximum speed of 10,
            // the reduced-speed finding comes before the motion-type conflict.
            Assert.Equal(new[] { "SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed", "MachineParameterFooterMotionTypeConflict" },
                app.CheckUiParameterValid(null, fe, null).Select(r => r.FailureText.Split('_').Last()));

            fe.Parameters.ExpertMode.Value = true;
            // Expert mode suppresses both findings at once.
            Assert.Empty(app.CheckUiParameterValid(null, fe, null));
        }
    }
}
