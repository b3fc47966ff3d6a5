/*
 * Places position cross check and position by reference blocks the way the editor does. The tests
 * then drive their business-logic classes and FE parameters and read back config arrays, input pin
 * activation, report text and plausibility findings. Place loads the FE assembly through FeHost
 * and returns both the placed block and its FE. Findings runs the description's UI parameter check
 * over the block's pins and that FE. Two tests set parameters through a BL object inside a using
 * scope and then run Findings on the state it left behind.
 */
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.PositionByReference;
using NessyFE.PositionByReference.BL;
using NessyFE.PositionCrossCheck;
using NessyFE.PositionCrossCheck.BL;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.SafeStopPosition.Tests
{
    // Position cross check (043) and position by reference (027): tolerances and check modes, reference and
    // re-reference positions, and the plausibility checks that report a wrong setting.
    public class PositionTests
    {
        /// <summary>
        /// The index picks one description from those the assembly offers. The FE comes back as the
        /// placed block's function element cast to T, so T must match the FE type behind that
        /// description.
        /// </summary>
        private static (IFunctionBlock block, T fe) Place<T>(string file, int index = 0)
        {
            var (host, descriptions) = FeHost.Load(file);
            if (file == "NessyFE.PositionByReference.dll")
            {
                // The defaults of a new block (no re-reference positions, absolute motion type): nothing in the build
                // calls this yet (see the report), so the test plays the host's part.
                ((FunctionElementDescriptionBase)descriptions[index]).LoadFunctionElementDefaults();
            }
            // The placed block's input points report no connected lines.
            var block = host.PlaceBlock(descriptions[index]).Object;
            return (block, (T)block.FunctionBlockConfiguration.FunctionElementRI);
        }

        /// <summary>
        /// Each result is flattened to "ParameterName|FailureText" so that a test can match an id
        /// in either part with Contains. The optional message carries the sources set for the FE's
        /// inputs.
        /// </summary>
        private static System.Collections.Generic.List<string> Findings(IFunctionBlock block, IFEBase fe, UIParamsReceiveMessage message = null) =>
            ((IFunctionElementRiUiParameter)block.Description).CheckUiParameterValid(block.FunctionBlockInOutputs, fe, message).Select(r => r.ParameterName + "|" + r.FailureText).ToList();

        [Fact]
        public void CrossCheckTolerances_Level2And3FollowTheLowerLevelAndSwitchTheirInputs_ExcessIsReported()
        {
            var (block, fe) = Place<NFpccFE>("NessyFE.PositionCrossCheck.dll");
            var pins = block.FunctionBlockInOutputs;
            using (var motion = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1))
            {
                var bl = new PositionTolerancesBL(fe, motion, pins);
                // Level 1 is set before levels 2 and 3 are enabled, so both take over its 50.
                fe.PositionToleranceLevel[0].Value = 50;

                bl.PosTolerance2Enabled.Value = true;
                bl.PosTolerance3Enabled.Value = true;
                Assert.Equal(new uint[] { 50, 50, 50 }, fe.PositionToleranceLevel.AllElements.Select(t => t.Value));
                // Each enable also activates its input pin, which is found by the parameter's
                // Offset in the block's inputs.
                Assert.True(pins.Inputs[fe.EnableToleranceLevel2.Offset].Activated && pins.Inputs[fe.EnableToleranceLevel3.Offset].Activated);

                bl.PosTolerance3Enabled.Value = false;
                // Disabling level 3 zeroes it and deactivates its pin, leaving 50, 50, 0, which
                // the check below accepts.
                Assert.Equal(0u, fe.PositionToleranceLevel[2].Value);
                Assert.False(pins.Inputs[fe.EnableToleranceLevel3.Offset].Activated);
            }
            Assert.Empty(Findings(block, fe));

            // Level 1 above level 2, and a tolerance above half the wrap-around period of the first input.
            fe.PositionToleranceLevel[0].Value = 60;
            Assert.Contains(Findings(block, fe), f => f.Contains("Level1HigherLevel2"));
            fe.PositionToleranceLevel[0].Value = 50;
            fe.MotionScalingIn1.WrapAround.Period.Value = 90;
            // With a period of 90, half the period is 45. Levels 1 and 2 at 50 exceed it and level
            // 3 at 0 does not, so there are exactly two findings.
            Assert.Equal(2, Findings(block, fe).Count(f => f.Contains("LevelXAndWrapAroundPeriod")));
        }

        [Fact]
        public void CrossCheckMode_SetsTheOutputMotionType_AbsoluteModesRequireAbsoluteInputs()
        {
            var (block, fe) = Place<NFpccFE>("NessyFE.PositionCrossCheck.dll");
            // A second, unplaced FE serves as the upstream block. In relative-only mode its output
            // motion type becomes relative position.
            var source = new NFpccFE();
            source.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.RelativePositionOnly;
            Assert.Equal(GlbUI_MotionTypeMotionTypeValues.RelativePosition, source.MotionUI.MotionType.MotionType.Value);

            var message = new UIParamsReceiveMessage(fe);
            // The message connects that FE's motion output to this FE's first motion input, so the
            // check can compare the two.
            message.SetSource(source.MotionOut, fe.MotionIn1);
            fe.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.SumAbsolutePosition;
            Assert.Equal(GlbUI_MotionTypeMotionTypeValues.AbsolutePosition, fe.MotionUI.MotionType.MotionType.Value);
            // Sum absolute mode makes this FE's output absolute, and with the relative source on
            // its input the check yields a CheckModeHeadline finding.
            Assert.Contains(Findings(block, fe, message), f => f.Contains("CheckModeHeadline"));

            fe.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.RelativePositionOnly;
            // Relative-only mode gives no such finding with the relative source.
            Assert.DoesNotContain(Findings(block, fe, message), f => f.Contains("CheckModeHeadline"));
            source.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.DeltaAbsolutePosition;
            fe.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.DeltaAbsolutePosition;
            // With both FEs in delta absolute mode, the pairing gives no finding either.
            Assert.DoesNotContain(Findings(block, fe, message), f => f.Contains("CheckModeHeadline"));
        }

        [Fact]
        public void ReReferencePositions_AreInsertedInOrderAndRemoved_TooCloseForTheToleranceIsReported()
        {
            var (block, fe) = Place<NfpbrFE>("NessyFE.PositionByReference.dll", 1);
            using (var motion = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI))
            using (var bl = new ReferencingBL(fe, motion, block.FunctionBlockInOutputs))
            {
                // Normalized gives the integer the FE stores for a user position, so the expected
                // arrays need no hard-coded scaling.
                int Normalized(double v) => (int)motion.ToNormalizedRoundedPositionValue(v);
                // The positions are inserted out of order, and they are still stored ascending.
                foreach (var position in new[] { 30.0, 10.0, 20.0 })
                {
                    bl.InsertPositionValue(position);
                }
                // Only the first Length elements of the array are in use.
                int[] Stored() => fe.ReReferencePositions.AllElements.Take((int)fe.ReReferencePositions.Length).Select(p => p.Value).ToArray();
                Assert.Equal(new[] { Normalized(10), Normalized(20), Normalized(30) }, Stored());
                Assert.Equal(3, bl.PositionList.Count());

                bl.ClearPosIDValue(3); // position IDs count from 2: the second position
                // Removing the middle entry closes the gap: 30 moves down to the second slot.
                Assert.Equal(new[] { Normalized(10), Normalized(30) }, Stored());
            }

            var gap = fe.ReReferencePositions[1].Value - fe.ReReferencePositions[0].Value;
            // The tolerances gap / 4 - 1 and gap / 4 bracket the limit: with a gap of 2000, 499
            // passes and 500 is reported.
            fe.ReReferencePosTol.Value = gap / 4 - 1;
            Assert.DoesNotContain(Findings(block, fe), f => f.Contains("DifferencesTooSmall"));
            fe.ReReferencePosTol.Value = gap / 4;
            Assert.Contains(Findings(block, fe), f => f.Contains("DifferencesTooSmall"));
        }

        [Fact]
        public void ReReferencePosition_EditedInItsRow_IsStoredNormalizedOnce()
        {
            var (block, fe) = Place<NfpbrFE>("NessyFE.PositionByReference.dll", 1);
            using (var motion = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI))
            using (var bl = new ReferencingBL(fe, motion, block.FunctionBlockInOutputs))
            {
                bl.InsertPositionValue(10.0);
                bl.InsertPositionValue(30.0);

                // Row IDs start at 2, so ID 2 is the row of the first stored position, 10; its
                // upper limit is set to 20.
                bl.PositionList.Single(p => p.ID == 2).UpperLimitValue.Value = 20.0;

                // The stored value equals a single normalization of 20, and 20 and 30 stay in
                // ascending order.
                Assert.Equal(new[] { (int)motion.ToNormalizedRoundedPositionValue(20), (int)motion.ToNormalizedRoundedPositionValue(30) },
                    fe.ReReferencePositions.AllElements.Take((int)fe.ReReferencePositions.Length).Select(p => p.Value));
            }
        }

        [Fact]
        public void CrossCheckReport_InterpolationRowFollowsInterpolationMode_NotDelayMode()
        {
            var (block, fe) = Place<NFpccFE>("NessyFE.PositionCrossCheck.dll");
            // The two flags are set to opposite values, so the caption shows which flag the row
            // follows.
            fe.CheckMode.DelayMode.Value = true;
            fe.CheckMode.InterpolationMode.Value = false;

            // The interpolation row of the report's delay and interpolation chapter: its label, then its value.
            var snippet = block.Description.GetReportSnippet(block);
            // The search starts at the interpolation label's attribute value, closing quote
            // included.
            var row = snippet.Substring(snippet.IndexOf("PccDelayAndInterpolationPageParamInterpolationMode\""));
            // Cutting at the first "</Lines>" after the label keeps the match inside this row, so
            // a disabled caption elsewhere in the chapter cannot satisfy it.
            Assert.Contains("Caption=\"#cl0DorrerenFunctionElementsGeneralReportValueDisabled\"", row.Substring(0, row.IndexOf("</Lines>")));
        }

        [Fact]
        public void ReferencePosition_OutsideTheWrapAroundRange_AndAnOffsetBelowMinusThePeriod_AreReported()
        {
            var (block, fe) = Place<NfpbrFE>("NessyFE.PositionByReference.dll");
            fe.MotionUI.MotionScaling.WrapAround.Period.Value = 3600;
            fe.MotionUI.MotionScaling.WrapAround.Offset.Value = -100;
            // The period and offset entered on the motion UI appear unchanged on the output
            // scaling.
            Assert.Equal((3600, -100), (fe.XMotionScalingOut.WrapAround.Period.Value, fe.XMotionScalingOut.WrapAround.Offset.Value));

            fe.ReferencePosition.Value = 3499; // the range is [offset, offset + period)
            Assert.Empty(Findings(block, fe));
            // With range [-100, 3500), 3499 is the last position inside and 3500 the first
            // outside.
            fe.ReferencePosition.Value = 3500;
            Assert.Contains(Findings(block, fe), f => f.Contains("ReferencePositionNotInMotionScalingRange"));

            // The reference position moves with the offset, so it stays inside the new range
            // [-3600, 0).
            fe.ReferencePosition.Value = -3600;
            fe.MotionUI.MotionScaling.WrapAround.Offset.Value = -3600;
            // An offset of -3600 equals minus the period, and the check reports it.
            Assert.Contains(Findings(block, fe), f => f.Contains("WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod"));
            fe.MotionUI.MotionScaling.WrapAround.Offset.Value = -3599;
            fe.ReferencePosition.Value = -3599;
            // -3599 lies above minus the period, so that finding disappears.
            Assert.DoesNotContain(Findings(block, fe), f => f.Contains("WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod"));
        }
    }
}
