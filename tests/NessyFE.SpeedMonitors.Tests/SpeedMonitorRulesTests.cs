/*
 * Drives the business-logic classes behind the speed and position monitor pages directly on FE
 * objects, then checks both the FE values and what the BL shows. A typical test builds an FE,
 * wraps it in one or more BL objects, and changes values through the BL, the FE or the page's list
 * items. Several tests assert on the FE after the using block has disposed the BL, so stored
 * values must outlive the BL. Plausibility checks run through the static check classes or through
 * a loaded description's CheckUiParameterValid. Tests that need pins load a module with
 * SharedJobsTests.Load and place a block with FeHost. On a linear axis the normalized speed is
 * mm/s and one mm is 250 position units.
 */
using System;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;
using Moq;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.FooterData;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedAndPositionMonitorCommon.ViewModels;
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
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so resources are ensured before
        /// every test, including those that only assert on resource ids in messages.
        /// </summary>
        public SpeedMonitorRulesTests()
        {
            FeHost.EnsureResources();
        }

        [Fact]
        public void SdmV1_ReducedSpeeds_AreInsertedInOrder_AndChainFromStandstill()
        {
            // The standstill speed 10 is where the lowest reduced speed range starts, and the
            // maximum 900 is the ceiling for the inserted speeds.
            var fe = new SdmFE();
            fe.StandstillSpeedLimit.Value = 10;
            fe.MaxSpeedLimit.Value = 900;
            using (var bl = new SdmV1.SpeedMonitorBL(fe))
            {
                // The speeds are inserted out of order (500 before 300), so the sorted array below
                // shows that the insertion sorts them.
                bl.InsertSpeedValue(500.0);
                bl.InsertSpeedValue(300.0);

                Assert.Equal(new ushort[] { 300, 500 }, fe.SpeedLimit.AllElements.Take(2).Select(e => e.Value));
                // IDs start at 2 because ID 1 is the standstill speed. Each range starts at the
                // limit below it: ID 2 covers 10 to 300 and ID 3 covers 300 to 500.
                Assert.Equal(new[] { (2, 10.0, 300.0), (3, 300.0, 500.0) }, bl.SpeedRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));
                // The list shows the fastest reduced speed first; only the lowest borders the standstill speed.
                Assert.Equal(new[] { 3, 2 }, bl.ReducedSpeedList.Select(r => r.ID));
                Assert.Equal(">=", bl.ReducedSpeedList.Last().LowerLimitComparisonOperator);

                // Editing ID 2 above ID 3 moves it: the limits stay sorted.
                bl.SetSpeedIDValue(2, 700);
                Assert.Equal(new ushort[] { 500, 700 }, fe.SpeedLimit.AllElements.Take(2).Select(e => e.Value));

                // After the re-sort ID 2 is 500. Clearing it leaves only 700, which takes ID 2
                // with a range from standstill 10 to 700.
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
                // The stored 900 mm/s is shown as 90 cm/s, and a page value of 12.3 cm/s is stored
                // as 123.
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

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void SdmV1AndV2_AnEditWithNoSortedPlace_KeepsTheOldLimit_AndId1TakesANormalizedStandstillSpeed(int version)
        {
            var v1 = new SdmFE();
            var v2 = new Nfsdmv2FE();
            v1.MaxSpeedLimit.Value = 900;
            v2.MaxSpeedLimit.Value = 900;
            // The limits array and the BL are picked by version, so V1 and V2 go through the same
            // steps.
            var limits = version == 1 ? (FEArrayType<FENumericType<ushort>>)v1.SpeedLimit : v2.SpeedLimit;
            var bl = version == 1 ? (ISpeedMonitorBL)new SdmV1.SpeedMonitorBL(v1) : new SdmV2.SpeedMonitorV2BL(v2);
            using ((IDisposable)bl)
            {
                // After these inserts ID 2 is 300 and ID 3 is 500.
                bl.InsertSpeedValue(300.0);
                bl.InsertSpeedValue(500.0);

                // ID 2 set on the page to the speed of ID 3 has no sorted place: the old limit stays.
                bl.ReducedSpeedList.Single(r => r.ID == 2).Value.Value = 500.0;
                Assert.Equal(new ushort[] { 300, 500 }, limits.AllElements.Take(2).Select(e => e.Value));

                // The value given for ID 1 (standstill) is normalized, whatever unit the page shows.
                v1.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                v2.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                // The page unit is cm/s, yet 50 is stored as 50; a unit conversion would have
                // stored 500.
                bl.SetSpeedIDValue(1, 50);
                Assert.Equal((ushort)50, version == 1 ? v1.StandstillSpeedLimit.Value : v2.StandstillSpeedLimit.Value);
            }
        }

        [Fact]
        public void SdmV1_Slope_SpeedAndTime_GiveTheStoredDeceleration()
        {
            var fe = new SdmFE();
            fe.MaxSpeedLimit.Value = 900;
            // A slope count of 1 means only slope 0 is set up by the transitions below.
            fe.SlopesUI.Count.Value = 1;
            using (var transitions = new SdmV1.SpeedLimitTransitions(fe))
            {
                // With the delay switched on, the slope is in use (the check skips unused slopes).
                transitions.WithDelay.Value = true;
                // Switching the delay on writes a start delay of 4 into the FE.
                Assert.Equal(4, fe.SlopeStartDelay.Value);
                transitions.SlopeTime1.Value = 50u;
                transitions.SlopeSpeed1.Value = 100.0;

                // 100 normalized speed units in 50 ms: 100 * 2^16 / 50.
                Assert.Equal(131072u, fe.DecSlope[0].Value);
                // The shown base slope is the stored value divided by 2^16: 131072 / 65536 = 2,
                // the same as 100 speed units in 50 ms.
                Assert.Equal(2.0, (double)transitions.BaseSlopeValue1.Value);
                Assert.True(PlausiCheckSlopes.DoesSlopeMatchUserInput(0, fe));
                // Ticking the box again keeps the slope.
                transitions.WithDelay.Value = true;
                Assert.Equal(131072u, fe.DecSlope[0].Value);

                // A stored slope that no longer equals 2^16 times speed over time fails the check.
                fe.DecSlope[0].Value = 1000;
                Assert.False(PlausiCheckSlopes.DoesSlopeMatchUserInput(0, fe));
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void SdmV1AndV2_SlopeStepWidths_AreReadAgainInANewSpeedUnit(int version)
        {
            var v1 = new SdmFE();
            var v2 = new Nfsdmv2FE();
            // Either BL wraps its own FE, and both FEs get the new unit below. Only the wrapped
            // one is expected to raise the event.
            var transitions = version == 1 ? (ISpeedLimitTransitions)new SdmV1.SpeedLimitTransitions(v1) : new SdmV2.SpeedLimitTransitionsV2(v2);
            using ((IDisposable)transitions)
            {
                int refreshes = 0;
                // Only PropertyChanged events for "Value" are counted, and at least one must
                // follow the unit change.
                transitions.BaseSlopeValue1.PropertyChanged += (s, e) => refreshes += e.PropertyName == "Value" ? 1 : 0;

                v1.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                v2.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                Assert.NotEqual(0, refreshes);
            }
        }

        [Fact]
        public void Sdpm_WithDelay_FollowsTheShownState_OfALoadedRamp()
        {
            // A loaded configuration with a ramp: the box shows checked from the stored step width.
            var fe = new NfsdpmFE();
            // A start delay of 8 and a step width of 3 * 65536 stand for a loaded ramp; the BL is
            // built only after they are set.
            fe.SpeedRampStartDelay.Value = 8;
            fe.SpeedRampStepWidth[0].Value = 3 * 65536;
            using (var transitions = new SpeedLimitTransitions(fe))
            {
                Assert.True(transitions.WithDelay.Value);
                // Setting true again while the box already shows true keeps the loaded delay and
                // step width rather than resetting them.
                transitions.WithDelay.Value = true;
                Assert.Equal((byte)8, fe.SpeedRampStartDelay.Value);
                Assert.Equal(3u * 65536, fe.SpeedRampStepWidth[0].Value);

                // Switching the delay off puts the start delay back to its default value.
                transitions.WithDelay.Value = false;
                Assert.False(transitions.WithDelay.Value);
                Assert.Equal(fe.SpeedRampStartDelay.DefaultValue, fe.SpeedRampStartDelay.Value);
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

            // With standstill 10, reduced speed 300 and maximum 900 the settings are consistent,
            // so no result is returned.
            Assert.Empty(description.CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null));

            fe.MaxSpeedLimit.Value = 250;
            // With a maximum of 250 below the reduced speed 300, exactly one result carries the
            // max-speed parameter name. Its value is shown in the default unit, mm/s.
            var result = Assert.Single(description.CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null),
                r => r.ParameterName == "cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessageParam");
            Assert.Equal("cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage", result.FailureText);
            Assert.Equal("250 cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond", result.ParameterValue);
        }

        [Fact]
        public void SpeedFooters_AreRefreshed_WhenTheMaximumSpeedChanges()
        {
            // The footers read only InputSpeedEnable from the in/out BL, so the mock supplies just
            // that.
            var inOut = new Mock<IInOutBL>();
            inOut.Setup(b => b.InputSpeedEnable).Returns(new UIData<bool>());
            var v1 = new SdmFE();
            v1.MaxSpeedLimit.Value = 900;
            using (var v1Monitor = new SdmV1.SpeedMonitorBL(v1))
            using (var sdpmMonitor = new SpeedMonitorBL(new NfsdpmFE(), null))
            {
                var footers = new BaseFooter[] { new SpeedLimitsFooter(v1Monitor, inOut.Object), new SpeedLimitsFooter(sdpmMonitor, inOut.Object), new MaxSpeedFooter(sdpmMonitor) };
                var refreshes = new int[footers.Length];
                for (int i = 0; i < footers.Length; i++)
                {
                    // The lambda needs its own copy of the index. All lambdas would share i, which
                    // ends at 3, so each handler would write refreshes[3], past the end of the
                    // array.
                    int footer = i;
                    footers[footer].FooterInformationChanged += () => refreshes[footer]++;
                }

                // The maximum speed of the SDM changes in the FE (a restored value), the SDPM's on its page.
                v1.MaxSpeedLimit.Value = 800;
                sdpmMonitor.MaxSpeed.Value = 800.0;
                // The two SDPM footers and the V1 footer must each fire at least once.
                Assert.All(refreshes, count => Assert.NotEqual(0, count));
            }
        }

        [Fact]
        public void DirectionAndMutePins_AreSwitchedOnTheirOwnInputs()
        {
            var sdpm = SharedJobsTests.Load("NessyFE.SpeedDirPosMon.dll", out var host)[0];
            var pins = FeHost.PlaceBlock(sdpm, host.RootWorkItem).Object.FunctionBlockInOutputs;
            var fe = (NfsdpmFE)sdpm.DefaultParameter.FunctionElementRI;
            // Every input starts deactivated, so afterwards only the pins the BL switched are
            // active.
            foreach (var pin in pins.Inputs) pin.Activated = false;

            using (var inOut = new InOutBL(pins, true))
            {
                inOut.ForwardDirection.Value = true;
                inOut.MutePositionMon.Value = true;
                // Backward is switched on and then off again, so it must end deactivated.
                inOut.BackwardDirection.Value = true;
                inOut.BackwardDirection.Value = false;
            }

            // The active input indexes must equal the FE offsets of ForwardEna and
            // MutePositionMon, which means each pin's index matches its FE offset.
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

            // A window of 2.0 mm times 250 units per mm is stored as 500. These asserts run after
            // the BLs are disposed.
            Assert.Equal(500u, fe.StandstillPosTolerance.Value);
            Assert.Equal(77u, fe.SpeedLimitPositionTolerance.Value);
            Assert.Equal((ushort)300, fe.SpeedLimit[0].Value);
            // A maximum of 900 is above the reduced speed 300 and is valid; 299 lies below it and
            // is not.
            Assert.True(PlausiCheckMaxSpeed.IsMaxSpeedValid(fe));
            fe.MaxSpeedLimit.Value = 299;
            Assert.False(PlausiCheckMaxSpeed.IsMaxSpeedValid(fe));
        }

        [Fact]
        public void SdmV2_LimitsReadWithAGap_CanBeEdited()
        {
            var fe = new Nfsdmv2FE();
            fe.MaxSpeedLimit.Value = 900;
            using (var speeds = new SdmV2.SpeedMonitorV2BL(fe))
            {
                speeds.InsertSpeedValue(300.0);
                speeds.InsertSpeedValue(500.0);

                // The ranges skip an empty slot: as many ranges as before, but IDs 2 and 4.
                fe.SpeedLimit.Length = 3;
                fe.SpeedLimit[1].Value = 0;
                fe.SpeedLimit[2].Value = 500;
                // The maximum speed change makes the BL show its ranges again from the FE as
                // written above.
                speeds.MaxSpeed.Value = 800.0;

                // The empty slot is skipped, but IDs keep following the array index plus 2: index
                // 0 gives ID 2 and index 2 gives ID 4.
                Assert.Equal(new[] { 2, 4 }, speeds.SpeedRanges.Select(r => r.SpeedID));
            }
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
            foreach (var profile in new FEArrayType<FENumericType<byte>>[] { fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            using (var positions = new PositionsBL(fe))
            {
                // 4.0 mm is stored as 1000 units.
                positions.NewPositionUpperLimit.Value = 4.0; // mm
                positions.InsertPositionValue();
                // 2.0 mm is 500 units. One increment adds a single unit, giving 501, that is 2.004
                // mm.
                positions.NewPositionUpperLimit.Value = 2.0;
                // The up/down control of the page steps the new limit by one normalized unit (1/250 mm).
                positions.NewPositionUpperLimitIncrementDecrementHandler.Increment(2.0);
                Assert.Equal(501 / 250.0, (double)positions.NewPositionUpperLimit.Value, 6);
                positions.InsertPositionValue();

                // The limit 501 is inserted after 1000 but is stored first, so the limits stay
                // ascending.
                Assert.Equal(2u, fe.PositionLimit.Length);
                Assert.Equal(new[] { 501, 1000 }, new[] { fe.PositionLimit[0].Value, fe.PositionLimit[1].Value });
                // Unlike speed ranges, position ranges start at 0: ID 2 covers 0 to 501 and ID 3
                // covers 501 to 1000.
                Assert.Equal(new[] { (2, 0.0, 501.0), (3, 501.0, 1000.0) }, positions.PositionRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));
            }

            fe.PositionLimit.Length = 3;
            // A third limit of 800 after 1000 makes the limits descending, which the check
            // reports.
            fe.PositionLimit[2].Value = 800;
            Assert.Contains(PlausiChecksPositions.CheckPlausibility(fe, true), r => r.FailureText == "cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage");
        }

        [Fact]
        public void Sdpm_Plausibility_ReportsTheFirstTwoLimitsOutOfOrder()
        {
            var fe = new NfsdpmFE();
            fe.PositionLimit.Length = 2;
            // Only two limits, and already the first pair out of order (1200 before 1000) is
            // reported.
            fe.PositionLimit[0].Value = 1200;
            fe.PositionLimit[1].Value = 1000;
            Assert.Contains(PlausiChecksPositions.CheckPlausibility(fe, true), r => r.FailureText == "cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage");
        }

        [Fact]
        public void Sdpm_PositionRanges_ALimitEditedOntoAnother_KeepsItsOldValue()
        {
            var fe = new NfsdpmFE();
            fe.PositionLimit.Length = 2;
            fe.PositionLimit[0].Value = 100;
            fe.PositionLimit[1].Value = 200;
            foreach (var profile in new FEArrayType<FENumericType<byte>>[] { fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            using (var positions = new PositionsBL(fe))
            {
                // 0.8 mm is 200 units, equal to ID 3, so ID 2 has no sorted place and keeps 100.
                positions.PositionList.Single(p => p.ID == 2).UpperLimitValue.Value = 0.8; // mm, the value of ID 3
            }

            Assert.Equal(new[] { 100, 200 }, fe.PositionLimit.Elements.Select(e => e.Value));
        }

        [Fact]
        public void Sdpm_PositionRanges_InsertingTheLastLimits_ShiftsTheProfilesWithTheRanges()
        {
            var sdpm = SharedJobsTests.Load("NessyFE.SpeedDirPosMon.dll", out var host)[0];
            var pins = FeHost.PlaceBlock(sdpm, host.RootWorkItem).Object.FunctionBlockInOutputs;
            // 60 of the 62 limits, and profile 1 with one entry per range; the other profiles are off.
            var fe = new NfsdpmFE();
            // The limits are 100, 200, ..., 6000. With 60 limits there are 61 ranges, and profile
            // 1 holds entries 0 to 60, one per range.
            fe.PositionLimit.Length = 60;
            fe.Profile1.Length = 61;
            for (var i = 0; i < 61; i++)
            {
                if (i < 60) fe.PositionLimit[i].Value = (i + 1) * 100;
                fe.Profile1[i].Value = (byte)i;
            }
            foreach (var profile in new FEArrayType<FENumericType<byte>>[] { fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            // The matrix BL on the same FE is alive while the position is inserted, and the
            // profile entries are checked after both are disposed.
            using (new SpeedPositionMatrixBL(fe, pins))
            using (var positions = new PositionsBL(fe))
            {
                // 0.2 mm times 250 is 50, below the first limit 100, so the new range is split off
                // the lowest one.
                positions.NewPositionUpperLimit.Value = 0.2; // mm: 50, below the first limit
                positions.InsertPositionValue();
            }

            // The new lowest range takes the entry of the range it was split from; the others move one slot up.
            Assert.Equal(61u, fe.PositionLimit.Length);
            // The result is 62 entries: 0, 0, 1, ..., 60. The new range copies entry 0, and the
            // rest follow one slot up.
            Assert.Equal(new byte[] { 0 }.Concat(Enumerable.Range(0, 61).Select(i => (byte)i)), fe.Profile1.Elements.Select(e => e.Value));
        }

        [Fact]
        public void Sdpm_SpeedRanges_ASpeedEditedOntoTheNext_KeepsItsOldValue_AndId1TakesANormalizedStandstillSpeed()
        {
            var fe = new NfsdpmFE();
            fe.MaxSpeedLimit.Value = 900;
            // In this FE SpeedLimit[0] holds the standstill speed, so the reduced speeds are 100
            // (ID 2) and 200 (ID 3).
            fe.SpeedLimit[0].Value = 10;
            fe.SpeedLimit[1].Value = 100;
            fe.SpeedLimit[2].Value = 200;
            using (var speeds = new SpeedMonitorBL(fe, null))
            {
                // 200 is ID 3's speed, so ID 2 keeps 100 and both ranges stay as they were.
                speeds.ReducedSpeedList.Single(r => r.ID == 2).Value.Value = 200.0;

                Assert.Equal(new[] { (2, 10.0, 100.0), (3, 100.0, 200.0) }, speeds.SpeedRanges.Select(r => (r.SpeedID, r.SpeedStartOffset, r.Speed)));

                fe.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                // In cm/s, a value of 50 for ID 1 lands unconverted in SpeedLimit[0].
                speeds.SetSpeedIDValue(1, 50);
                Assert.Equal((ushort)50, fe.SpeedLimit[0].Value);
            }
        }

        [Fact]
        public void Sdpm_ProfileEntries_CarrySpeedIdDirectionAndAux_AndAnUnsetSpeedIdIsReported()
        {
            // The entry packs speed id 5, forward only and aux on, and the getters read back each
            // part. Forward and backward together read back as Both.
            var entry = SpeedPositionMatrixBL.CalculateProfileValue(5, true, false, true);
            Assert.Equal((5, Direction.Forward, true),
                (SpeedPositionMatrixBL.GetSpeedIdFromConfig(entry), SpeedPositionMatrixBL.GetDirectionFromConfig(entry), SpeedPositionMatrixBL.GetAuxStatusFromConfig(entry)));
            Assert.Equal(Direction.Both, SpeedPositionMatrixBL.GetDirectionFromConfig(SpeedPositionMatrixBL.CalculateProfileValue(2, true, true, false)));

            var fe = new NfsdpmFE();
            fe.PositionLimit.Length = 1;
            fe.PositionLimit[0].Value = 1000;
            fe.Profile1.Length = 2;
            fe.Profile1[0].Value = entry;
            // One limit gives two ranges, and both profile entries name a set speed id (5 and 3),
            // so no invalid-id result is expected.
            fe.Profile1[1].Value = SpeedPositionMatrixBL.CalculateProfileValue(3, true, true, false);
            foreach (var profile in new FEArrayType<FENumericType<byte>>[] { fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7 })
            {
                profile.Length = 0;
            }
            Assert.DoesNotContain(PlausiChecksPositions.CheckPlausibility(fe, false), r => r.FailureText == "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage");

            // Speed id 0 counts as unset for the invalid-id check.
            fe.Profile1[1].Value = SpeedPositionMatrixBL.CalculateProfileValue(0, true, true, false);
            // The position monitor (ten speed limits) reports it; the speed monitor variant does not check profiles.
            var descriptions = SharedJobsTests.Load("NessyFE.SpeedDirPosMon.dll", out var host).Cast<FunctionElementDescriptionBase>().ToArray();
            var pins = FeHost.PlaceBlock(descriptions[0], host.RootWorkItem).Object.FunctionBlockInOutputs;
            // Both descriptions check the same FE against the pins of the block placed from the
            // first: the first description reports once, the second never.
            Assert.Equal(new[] { 1, 0 }, descriptions.Select(d => d.CheckUiParameterValid(pins, fe, null).Count(r => r.FailureText == "cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage")));
        }

        [Fact]
        public void Sdpm_MatrixCells_CoverEveryPositionAndSpeed_AsTheMatrixGrows()
        {
            // The matrix page asks for 15 positions (ids 0..14) and 10 speeds, then for more of both.
            var cells = new PositionDataCollection();
            // The first call asks for positions 0 to 14 and speeds 1 to 10. The second grows the
            // collection to positions 0 to 16 and speeds 1 to 11.
            cells.Update(14, 10, _ => { });
            cells.Update(16, 11, _ => { });

            // 17 positions times 11 speeds gives 187 cells. The ordered comparison also shows that
            // no pair is missing or duplicated after the growth.
            var expected = from p in Enumerable.Range(0, 17) from s in Enumerable.Range(1, 11) select (p, s);
            Assert.Equal(expected, cells.Select(c => ((int)c.PosId, (int)c.SpeedId)).OrderBy(c => c));
        }
    }
}
