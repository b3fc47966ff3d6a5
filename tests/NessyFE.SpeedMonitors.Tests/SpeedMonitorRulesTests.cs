using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedDirMon;
using NessyFE.SpeedDirMonV2;
using NessyFE.SpeedDirPosMon;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;
using SdmV1 = NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
using SdmV2 = NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2;
using Nessy.FE.Common.Tests;

namespace NessyFE.SpeedMonitors.Tests
{
    // The rules of the speed monitors as their pages' business logic applies them to the FE: reduced speeds kept
    // sorted between standstill and maximum speed, values shown in the selected unit, slopes, direction pins,
    // position ranges and tolerances, and the plausibility checks that report a wrong setting.
    public class SpeedMonitorRulesTests
    {
        public SpeedMonitorRulesTests()
        {
            FeHost.EnsureResources();
        }

        [Fact]
        public void SdmV1_ReducedSpeeds_AreInsertedInOrder_AndChainFromStandstill()
        {
            var fe = new SdmFE();
            fe.StandstillSpeedLimit.Value = 10;
            fe.MaxSpeedLimit.Value = 900;
            using (var bl = new SdmV1.SpeedMonitorBL(fe))
            {
                bl.InsertSpeedValue(500.0);
                bl.InsertSpeedValue(300.0);

                Assert.Equal(new ushort[] { 300, 500 }, fe.SpeedLimit.AllElements.Take(2).Select(e => e.Value));
                Assert.Equal(new[] { (2, 10.0, 300.0), (3, 300.0, 500.0) }, bl.SpeedRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));
                // The list shows the fastest reduced speed first; only the lowest borders the standstill speed.
                Assert.Equal(new[] { 3, 2 }, bl.ReducedSpeedList.Select(r => r.ID));
                Assert.Equal(">=", bl.ReducedSpeedList.Last().LowerLimitComparisonOperator);

                // Editing ID 2 above ID 3 moves it: the limits stay sorted.
                bl.SetSpeedIDValue(2, 700);
                Assert.Equal(new ushort[] { 500, 700 }, fe.SpeedLimit.AllElements.Take(2).Select(e => e.Value));

                bl.ClearPosIDValue(2);
                Assert.Equal(new[] { (2, 10.0, 700.0) }, bl.SpeedRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));
            }
        }

        [Fact]
        public void SdmV1_SpeedsAreShownAndSetInTheSelectedUnit()
        {
            var fe = new SdmFE();
            fe.MaxSpeedLimit.Value = 900;
            fe.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
            using (var bl = new SdmV1.SpeedMonitorBL(fe))
            {
                Assert.Equal(90.0, bl.MaxSpeed.Value);

                bl.MaxSpeed.Value = 12.3;
                Assert.Equal(123, fe.MaxSpeedLimit.Value);

                // A rotary axis in rpm: a normalized speed of 2 is 1 rpm.
                fe.MotionUI.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation;
                fe.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.RotPerMinute;
                fe.MaxSpeedLimit.Value = 1200;
                Assert.Equal(600.0, bl.MaxSpeed.Value);
            }
        }

        [Fact]
        public void SdmV1_Slope_SpeedAndTime_GiveTheStoredDeceleration()
        {
            var fe = new SdmFE();
            fe.MaxSpeedLimit.Value = 900;
            fe.SlopesUI.Count.Value = 1;
            using (var transitions = new SdmV1.SpeedLimitTransitions(fe))
            {
                // With the delay switched on, the slope is in use (the check skips unused slopes).
                transitions.WithDelay.Value = true;
                Assert.Equal(4, fe.SlopeStartDelay.Value);
                transitions.SlopeTime1.Value = 50u;
                transitions.SlopeSpeed1.Value = 100.0;

                // 100 normalized speed units in 50 ms: 100 * 2^16 / 50.
                Assert.Equal(131072u, fe.DecSlope[0].Value);
                Assert.Equal(2.0, (double)transitions.BaseSlopeValue1.Value);
                Assert.True(PlausiCheckSlopes.DoesSlopeMatchUserInput(0, fe));

                fe.DecSlope[0].Value = 1000;
                Assert.False(PlausiCheckSlopes.DoesSlopeMatchUserInput(0, fe));
            }
        }

        [Fact]
        public void SdmV1_Plausibility_ReportsAMaximumSpeedBelowAReducedSpeed()
        {
            var sdm = SharedJobsTests.Load("NessyFE.SpeedDirMon.dll", out var host);
            var description = (FunctionElementDescriptionBase)sdm[0];
            var block = FeHost.PlaceBlock(description, host.RootWorkItem).Object;
            var fe = (SdmFE)block.FunctionBlockConfiguration.FunctionElementRI;
            fe.StandstillSpeedLimit.Value = 10;
            fe.MaxSpeedLimit.Value = 900;
            fe.SpeedLimit[0].Value = 300;

            Assert.Empty(description.CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null));

            fe.MaxSpeedLimit.Value = 250;
            var result = Assert.Single(description.CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null),
                r => r.ParameterName == "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam");
            Assert.Equal("cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage", result.FailureText);
            Assert.Equal("250 cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond", result.ParameterValue);
        }

        [Fact]
        public void DirectionAndMutePins_AreSwitchedOnTheirOwnInputs()
        {
            var sdpm = SharedJobsTests.Load("NessyFE.SpeedDirPosMon.dll", out var host)[0];
            var pins = FeHost.PlaceBlock(sdpm, host.RootWorkItem).Object.FunctionBlockInOutputs;
            var fe = (NfsdpmFE)sdpm.DefaultParameter.FunctionElementRI;
            foreach (var pin in pins.Inputs) pin.Activated = false;

            using (var inOut = new InOutBL(pins, true))
            {
                inOut.ForwardDirection.Value = true;
                inOut.MutePositionMon.Value = true;
                inOut.BackwardDirection.Value = true;
                inOut.BackwardDirection.Value = false;
            }

            Assert.Equal(new[] { fe.ForwardEna.Offset, fe.MutePositionMon.Offset }, pins.Inputs.Select((p, i) => (p, i)).Where(x => x.p.Activated).Select(x => x.i));
        }

        [Fact]
        public void SdmV2_StandstillPositionWindow_AndSpeedLimitTolerance_ReachTheFe()
        {
            var fe = new Nfsdmv2FE();
            fe.MaxSpeedLimit.Value = 900;
            using (var standstill = new SdmV2.StandstillMonitorV2BL(fe))
            using (var speeds = new SdmV2.SpeedMonitorV2BL(fe))
            {
                // Linear axis in mm: one mm is 250 normalized position units.
                standstill.StandstillPosWindow.Value = 2.0;
                speeds.SpeedLimitPosTolerance.Value = 77u;
                speeds.InsertSpeedValue(300.0);
            }

            Assert.Equal(500u, fe.StandstillPosTolerance.Value);
            Assert.Equal(77u, fe.SpeedLimitPositionTolerance.Value);
            Assert.Equal((ushort)300, fe.SpeedLimit[0].Value);
            Assert.True(PlausiCheckMaxSpeed.IsMaxSpeedValid(fe));
            fe.MaxSpeedLimit.Value = 299;
            Assert.False(PlausiCheckMaxSpeed.IsMaxSpeedValid(fe));
        }

        [Fact]
        public void Sdpm_PositionRanges_NewLimitStepsByOneUnit_AndDescendingLimitsAreReported()
        {
            // The position monitor's defaults (TenSpeedLimitsFBDescription.LoadFunctionElementDefaults, which shows
            // a WPF message box on failure and so does not load under Mono): no position limits, profile 1 with one
            // entry, the other profiles empty.
            var fe = new NfsdpmFE();
            fe.PositionLimit.Length = 0;
            fe.Profile1.Length = 1;
            foreach (var profile in new Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<byte>>[] { fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            using (var positions = new PositionsBL(fe))
            {
                positions.NewPositionUpperLimit.Value = 4.0; // mm
                positions.InsertPositionValue();
                positions.NewPositionUpperLimit.Value = 2.0;
                // The up/down control of the page steps the new limit by one normalized unit (1/250 mm).
                positions.NewPositionUpperLimitIncrementDecrementHandler.Increment(2.0);
                Assert.Equal(501 / 250.0, (double)positions.NewPositionUpperLimit.Value, 6);
                positions.InsertPositionValue();

                Assert.Equal(2u, fe.PositionLimit.Length);
                Assert.Equal(new[] { 501, 1000 }, new[] { fe.PositionLimit[0].Value, fe.PositionLimit[1].Value });
                Assert.Equal(new[] { (2, 0.0, 501.0), (3, 501.0, 1000.0) }, positions.PositionRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));
            }

            fe.PositionLimit.Length = 3;
            fe.PositionLimit[2].Value = 800;
            Assert.Contains(PlausiChecksPositions.CheckPlausibility(fe, true), r => r.FailureText == "cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage");
        }

        [Fact]
        public void Sdpm_ProfileEntries_CarrySpeedIdDirectionAndAux_AndAnUnsetSpeedIdIsReported()
        {
            var entry = SpeedPositionMatrixBL.CalculateProfileValue(5, true, false, true);
            Assert.Equal((5, Direction.Forward, true),
                (SpeedPositionMatrixBL.GetSpeedIdFromConfig(entry), SpeedPositionMatrixBL.GetDirectionFromConfig(entry), SpeedPositionMatrixBL.GetAuxStatusFromConfig(entry)));
            Assert.Equal(Direction.Both, SpeedPositionMatrixBL.GetDirectionFromConfig(SpeedPositionMatrixBL.CalculateProfileValue(2, true, true, false)));

            var fe = new NfsdpmFE();
            fe.PositionLimit.Length = 1;
            fe.PositionLimit[0].Value = 1000;
            fe.Profile1.Length = 2;
            fe.Profile1[0].Value = entry;
            fe.Profile1[1].Value = SpeedPositionMatrixBL.CalculateProfileValue(3, true, true, false);
            foreach (var profile in new Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<byte>>[] { fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            Assert.DoesNotContain(PlausiChecksPositions.CheckPlausibility(fe, false), r => r.FailureText == "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage");

            fe.Profile1[1].Value = SpeedPositionMatrixBL.CalculateProfileValue(0, true, true, false);
            // The position monitor (ten speed limits) reports it; the speed monitor variant does not check profiles.
            var descriptions = SharedJobsTests.Load("NessyFE.SpeedDirPosMon.dll", out var host).Cast<FunctionElementDescriptionBase>().ToArray();
            var pins = FeHost.PlaceBlock(descriptions[0], host.RootWorkItem).Object.FunctionBlockInOutputs;
            Assert.Equal(new[] { 1, 0 }, descriptions.Select(d => d.CheckUiParameterValid(pins, fe, null).Count(r => r.FailureText == "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage")));
        }
    }
}
