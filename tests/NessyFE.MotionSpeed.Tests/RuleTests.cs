/*
 * Tests the FEs' business-logic classes and the RI's plausibility checks. Each test places a real
 * block through Place, builds the page logic or UI parameter message the dialog would build,
 * changes values, and then inspects the FE's fields, which output pins are activated, unit texts
 * and the entries CheckUiParameterValid returns. Connect wires input 0, because some checks report
 * only on a connected input. Page logic objects follow changes on the FE or its motion adapter
 * until they are disposed, and several tests check both sides of that Dispose.
 */
using System.ComponentModel;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.MotionSpeedToBool8Decoder.V1;
using NessyFE.MotionSpeedToBool8DecoderV2;
using NessyFE.SliderCrankTransformer;
using NessyFE.SliderCrankTransformer.BL;
using NessyFE.SliderCrankTransformer.Parameters;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedToBool8ConverterV2;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;
using DecoderOutputBL = NessyFE.MotionSpeedToBool8Decoder.BL.OutputBL;
using ConverterOutputBL = NessyFE.SpeedToBool8Converter.BL.OutputBL;
using Nessy.FE.Common.Tests;

namespace NessyFE.MotionSpeed.Tests
{
    // The FEs' own rules: what their parameter pages' business logic writes into the FE and its pins, the unit
    // conversions through the motion adapters, and the plausibility checks.
    public class RuleTests
    {
        /// <summary>
        /// Loads the module anew on every call and places the description at the given index;
        /// casting its FE to T throws InvalidCastException if the index points at another FE class.
        /// </summary>
        private static (IFunctionBlockDescription description, IFunctionBlock block, T fe) Place<T>(string file, int index)
        {
            var (host, descriptions) = FeHost.Load(file);
            var block = FeHost.PlaceBlock(descriptions[index], host.RootWorkItem).Object;
            return (descriptions[index], block, (T)block.FunctionBlockConfiguration.FunctionElementRI);
        }

        /// <summary>
        /// Wires input 0 to POB 3 and asserts the RI accepted it; the decoder V1 axis check depends
        /// on this.
        /// </summary>
        private static void Connect(IFunctionBlockDescription description, IFEBase fe) =>
            Assert.True(((IFunctionElementRI)description).SetInputTargetInformation(fe, 0, new LogicEditorTypes.TargetRoutingInfoClass { TargetPobNumber = 3 }));

        [Fact]
        public void SliderCrank_ParameterPage_WritesStrokeModeAndDirection_StrokeUnitFollowsTheUnitsPage()
        {
            var (_, block, fe) = Place<NfsctFE>("NessyFE.SliderCrankTransformer.dll", 0);
            // As the dialog's factory does: the units page and the parameter page share one motion adapter.
            var motion = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1, SpeedPositionSync.None);
            // The page logic gets the FE, the block's pins and the shared adapter, and writes its
            // values straight into the FE.
            var bl = new SliderCrankTransformerBL(fe, block.FunctionBlockInOutputs, motion);
            var labelChanges = 0;
            // Counts every change of the unit label, to show that only a unit change raises it and
            // that Dispose stops it.
            bl.PositionUnitLabel.PropertyChanged += (s, e) => labelChanges++;

            bl.Stroke.Value = 800;
            bl.TransformationMode.Value = NfsctBitfieldTransformationModeValues.Mode55;
            bl.Direction.Value = true;
            // The unit is changed on the FE's motion UI parameter, not through the page; the label
            // must still follow through the shared adapter.
            fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Cm;

            // Stroke 800, Mode55 and direction true written through the page land in the FE
            // unchanged.
            Assert.Equal((800, NfsctBitfieldTransformationModeValues.Mode55, true), (fe.Stroke.Value, fe.Bitfield.TransformationMode.Value, fe.Bitfield.Direction.Value));
            // Exactly one event: the stroke, mode and direction writes did not touch the label,
            // and the unit change raised it once.
            Assert.Equal(1, labelChanges);
            Assert.Equal(motion.SelectedPositionUnitString, bl.PositionUnitLabel.Value);
            bl.Dispose();
            fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Mm;
            Assert.Equal(1, labelChanges); // the page let go of the adapter
        }

        /// <summary>
        /// The upstream is a V2 speed cross check FE whose motion UI scaling is set to Rotation,
        /// position factor 2, speed factor -1 and period 360.
        /// </summary>
        [Fact]
        public void SliderCrank_MotionOfTheUpstreamBlock_BecomesInputAndOutputScaling()
        {
            var (description, _, fe) = Place<NfsctFE>("NessyFE.SliderCrankTransformer.dll", 0);
            var upstream = new Nfsccv2FE();
            var scaling = upstream.MotionUI.MotionScaling;
            scaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            scaling.Scaling.PosFactor.Value = 2;
            scaling.Scaling.SpeedFactor.Value = -1;
            scaling.WrapAround.Period.Value = 360;
            // The message is built for the receiving FE; SetSource names the upstream output, the
            // receiving input and the upstream motion UI parameter to copy from.
            var message = new UIParamsReceiveMessage(fe);
            message.SetSource(upstream.MotionOut, fe.MotionIn, upstream.MotionUI);

            ((IFunctionElementRiUiParameter)description).PerformNewUiParameter(fe, message);

            // Rotation, 2 and -1 reach the input scaling as they were set upstream.
            Assert.Equal((GlbXMotionScalingAxisAxisTypeValues.Rotation, 2L, -1L),
                (fe.MotionScalingInput.Axis.AxisType.Value, fe.MotionScalingInput.Scaling.PosFactor.Value, fe.MotionScalingInput.Scaling.SpeedFactor.Value));
            Assert.Equal(0, fe.MotionScalingInput.WrapAround.Period.Value); // only axis and factors go to the input side
            // The output scaling gets the axis, the position factor and the period 360; its speed
            // factor is not checked.
            Assert.Equal((GlbXMotionScalingAxisAxisTypeValues.Rotation, 2L, 360), (fe.MotionScalingOutput.Axis.AxisType.Value,
                fe.MotionScalingOutput.Scaling.PosFactor.Value, (int)fe.MotionScalingOutput.WrapAround.Period.Value));
        }

        [Fact]
        public void Decoder_NumberOfSpeedOutputs_SwitchesTheSpeedPins_MaximumSpeedFollows()
        {
            var (_, block, fe) = Place<Nfms2OV2FE>("NessyFE.MotionSpeedToBool8Decoder.dll", 1);
            var pins = block.FunctionBlockInOutputs;
            var bl = new DecoderOutputBL(fe, pins);
            Assert.StartsWith("+/- 2047 ", bl.MaxSpeedOutputValue.Value); // 12 outputs: 11 bits of speed and the sign

            // Written as a byte, as the page's bound value expects; the page passes it on to the
            // FE.
            bl.SpeedOutputsCount.Value = (byte)9;

            // The count set on the page is stored in the FE as 9.
            Assert.Equal(9, fe.NumberOfSpeedOutputs.Value);
            // With 9 outputs there are one sign and 8 bits of speed, so the largest speed is 2^8 -
            // 1 = 255.
            Assert.StartsWith("+/- 255 ", bl.MaxSpeedOutputValue.Value);
            // Speed0..Speed7 carry the value, Speed8..10 are off, Speed11 (the last) always stays.
            Assert.Equal(new[] { true, true, false, false, false, true, true, true }, pins.Outputs.Skip(6).Take(8).Select(p => p.Activated));
        }

        [Fact]
        public void Decoder_RotaryAxisOnAConnectedInput_IsReported()
        {
            // V1 keeps its own axis setting, set here to Rotation.
            var (v1Description, v1Block, v1) = Place<MS2OFE>("NessyFE.MotionSpeedToBool8Decoder.dll", 0);
            v1.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation;
            Assert.Empty(((IFunctionElementRiUiParameter)v1Description).CheckUiParameterValid(v1Block.FunctionBlockInOutputs, v1, null)); // input not wired: nothing to say
            Connect(v1Description, v1);
            // Once wired, the same rotary axis gives exactly one entry.
            Assert.Single(((IFunctionElementRiUiParameter)v1Description).CheckUiParameterValid(v1Block.FunctionBlockInOutputs, v1, null));

            // V2 takes its axis from the motion UI parameter of the input it is wired to.
            var (v2Description, v2Block, v2) = Place<Nfms2OV2FE>("NessyFE.MotionSpeedToBool8Decoder.dll", 1);
            // V2 is wired before the message is sent, so its check applies from the start.
            Connect(v2Description, v2);
            // With the upstream's axis as constructed, the first exchange of UI parameters leaves
            // nothing to report.
            var upstream = new Nfsccv2FE();
            var message = new UIParamsReceiveMessage(v2);
            message.SetSource(upstream.MotionOut, v2.XMotionIn, upstream.MotionUI);
            ((IFunctionElementRiUiParameter)v2Description).PerformNewUiParameter(v2, message);
            Assert.Empty(((IFunctionElementRiUiParameter)v2Description).CheckUiParameterValid(v2Block.FunctionBlockInOutputs, v2, message));

            // The message still refers to the upstream's motion UI object, so performing it again
            // carries the new Rotation axis into V2.
            upstream.MotionUI.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            ((IFunctionElementRiUiParameter)v2Description).PerformNewUiParameter(v2, message);

            Assert.Equal(GlbXMotionScalingAxisAxisTypeValues.Rotation, v2.XMotionScaling.Axis.AxisType.Value);
            // Exactly one entry once the axis taken from upstream is rotary.
            Assert.Single(((IFunctionElementRiUiParameter)v2Description).CheckUiParameterValid(v2Block.FunctionBlockInOutputs, v2, message));
            Assert.False(new NessyFE.MotionSpeedToBool8Decoder.BL.UnitsBL(v2).ErrorSummary.IsValid); // the summary page's footer
        }

        [Fact]
        public void Converter_NumberOfSpeedOutputs_SwitchesTheSpeedPins_SpeedRangeInTheInputsUnit()
        {
            // V2 converter, announced second in its module.
            var (_, block, fe) = Place<Nfs2Ocv2FE>("NessyFE.SpeedToBool8Converter.dll", 1);
            var pins = block.FunctionBlockInOutputs;
            Assert.Equal(18, pins.Outputs.Count(p => p.Activated)); // 16 speed outputs, valid and reliability
            // The FE gets a new motion UI parameter with metres per second as speed unit before
            // the page logic is built, so the speed range has a unit to show.
            fe.MotionUIParam = new GlbUI_XMotionType();
            fe.MotionUIParam.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.MPerSecond;
            var bl = new ConverterOutputBL(fe, pins);

            // Written as a byte, as the page's bound value expects.
            bl.SpeedOutputsCount.Value = (byte)10;

            Assert.Equal(10, fe.NumberOfSpeedOutputs.Value);
            // Outputs from index 7 on: 7 and 8 stay on, 9 to 14 go off, and the last three stay
            // on, which gives 18 - 6 = 12 active pins for 10 speed outputs.
            Assert.Equal(new[] { true, true, false, false, false, false, false, false, true, true, true },
                pins.Outputs.Skip(7).Select(p => p.Activated));
            // A second adapter over the same motion UI parameter builds the expected text; the
            // using block disposes it afterwards.
            using (var inputUnits = new ExtendedMotionUiParameterAdapter(fe.MotionUIParam, fe.MotionUIParam))
            {
                // 10 outputs give one sign and 9 bits, so the range is ±(2^9 - 1) = ±511 in
                // normalized units, shown converted into the input's unit.
                Assert.Equal($"+/- {inputUnits.FromNormalizedSpeedValue(511)} {inputUnits.SelectedSpeedUnit}", bl.SpeedRange.Value);
            }

            fe.MotionUIParam.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            Assert.Equal("-", bl.SpeedRange.Value); // a range only for a linear input

            // A count that comes from elsewhere (a stream read) switches the pins too, until the page lets go.
            fe.NumberOfSpeedOutputs.Value = 16;
            // Back at 16 outputs all 18 pins are active again, with the page still listening.
            Assert.Equal(18, pins.Outputs.Count(p => p.Activated));
            bl.Dispose();
            // After Dispose, a count of 8 no longer changes the pins; they stay at 18.
            fe.NumberOfSpeedOutputs.Value = 8;
            Assert.Equal(18, pins.Outputs.Count(p => p.Activated));
            Assert.False(new ConverterOutputBL(new Nfs2Ocv2FE(), pins).SpeedRange.IsVisible); // no input motion yet
        }

        [Fact]
        public void SpeedCrossCheck_ToleranceLimitsPage_WritesTheLimits_LimitsOutOfOrderAreReported()
        {
            var (description, block, fe) = Place<SccFE>("NessyFE.SpeedCrossCheck.dll", 0);
            // Page logic for the V1 tolerance limits, writing into the FE and the block's pins.
            var bl = new SpeedCrossCheckBL(fe, block.FunctionBlockInOutputs);
            // Collects only the parameter name of each entry the RI reports for this block, with
            // no UI message.
            string[] Reported() => ((IFunctionElementRiUiParameter)description).CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null).Select(r => r.ParameterName).ToArray();

            // Rising differences 20, 30, 40 and a second timer shorter than the first form a valid
            // set.
            bl.FirstSpeedDifference.Value = 20;
            bl.SecondSpeedDifference.Value = 30;
            bl.ThirdSpeedDifference.Value = 40;
            bl.FirstLimitExceedTimer.Value = 200;
            bl.SecondLimitExceedTimer.Value = 100;
            // Setting the mean mode on the page stores Average as the FE's output mode.
            bl.SpeedOutputModeMean.Value = true;
            Assert.Equal(new byte[] { 20, 30, 40 }, Enumerable.Range(0, 3).Select(i => fe.RelSpeedDiffLimits[i].RelSpeedDiff.Value));
            Assert.Equal(SccCompareCtrlOutputModeValues.Average, fe.CompareCtrl.OutputMode.Value);
            Assert.Empty(Reported());
            Assert.True(bl.SecondSpeedDifference.Errors.IsValid);

            bl.SecondSpeedDifference.Value = 10;  // below the first: the second and the third (now above an invalid one) stand
            bl.SecondLimitExceedTimer.Value = 300; // longer than the first

            // The +6 skips the six letters of "Limits", so a name ending in
            // "LimitsSpeedDifference2" becomes "SpeedDifference2"; the difference entry comes
            // before the timer entry.
            Assert.Equal(new[] { "SpeedDifference2", "LimitExceedTimer2" }, Reported().Select(n => n.Substring(n.LastIndexOf("Limits") + 6)));
            Assert.False(bl.SecondSpeedDifference.Errors.IsValid);
            bl.SecondSpeedDifference.Value = 0;    // limit 2 cleared: the page clears limit 3 with it
            // The page has written 0 into limit 3 of the FE as well.
            Assert.Equal(0, fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value);
            Assert.Equal(new[] { "LimitExceedTimer2" }, Reported().Select(n => n.Substring(n.LastIndexOf("Limits") + 6)));
            fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value = 40; // limit 3 set (from a stream) without limit 2
            // Limit 3 without limit 2 is reported as SpeedDifference3, and the timer entry
            // remains.
            Assert.Equal(new[] { "SpeedDifference3", "LimitExceedTimer2" }, Reported().Select(n => n.Substring(n.LastIndexOf("Limits") + 6)));
        }

        [Fact]
        public void SpeedCrossCheckV2_ToleranceLevelsAndTimesOutOfOrder_AreReported()
        {
            // V2 keeps its levels as an array and its times as separate fields, with no page logic
            // in between.
            var (description, block, fe) = Place<Nfsccv2FE>("NessyFE.SpeedCrossCheck.dll", 1);
            string[] Reported() => ((IFunctionElementRiUiParameter)description).CheckUiParameterValid(block.FunctionBlockInOutputs, fe, null).Select(r => r.ParameterName).ToArray();
            // Writes all three levels and both times at once, so each case starts from a full,
            // known set.
            void Levels(byte l1, byte l2, byte l3, ushort t2, ushort t3)
            {
                fe.SpeedRatioTolLevel[0].Value = l1;
                fe.SpeedRatioTolLevel[1].Value = l2;
                fe.SpeedRatioTolLevel[2].Value = l3;
                fe.MaxTimeLevel2.Value = t2;
                fe.MaxTimeLevel3.Value = t3;
            }

            // Rising levels with a level 2 time longer than the level 3 time: nothing to report.
            Levels(10, 15, 20, 500, 300);
            Assert.Empty(Reported());
            // Level 2 below level 1 gives a single SpeedDifference2 entry.
            Levels(10, 5, 20, 500, 300);
            Assert.Equal(new[] { "SpeedDifference2" }, Reported().Select(n => n.Substring(n.LastIndexOf("Limits") + 6)));
            // Level 2 time shorter than level 3 time gives two entries, both ending in
            // LimitExceedTimer2.
            Levels(10, 15, 20, 300, 500);
            Assert.Equal(new[] { "LimitExceedTimer2", "LimitExceedTimer2" }, Reported().Select(n => n.Substring(n.LastIndexOf("Limits") + 6)));
            Levels(10, 15, 20, 500, 0); // level 3 on without a time of its own
            // Exactly one entry for a level 3 time of 0 while level 3 is set.
            Assert.Single(Reported());
        }

        [Fact]
        public void SpeedCrossCheckV2_ResetPage_FollowsAChangeOfTheResetInput()
        {
            var (_, block, fe) = Place<Nfsccv2FE>("NessyFE.SpeedCrossCheck.dll", 1);
            // The input page logic follows the FE while the using block lasts and is disposed at
            // its end.
            using (new NessyFE.SpeedCrossCheck.BL.V2.InputBL(fe, block.FunctionBlockInOutputs))
            {
                // Changing the reset input while the page follows it must not throw;
                // Record.Exception returns null when nothing was thrown.
                Assert.Null(Record.Exception(() => fe.Reset.Value = 1));
            }
        }
    }
}
