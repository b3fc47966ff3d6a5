using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.SafeStop;
using NessyFE.SafeStop.BL;
using NessyFE.SafeStop.BL.V1;
using NessyFE.SafeStop.BL.V2;
using NessyFE.SafeStopV2;
using Dorreren.FE.Common.BL;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.SafeStopPosition.Tests
{
    // Safe stop (063): the slope timing its pages set, the assistant's stopping time and distance, the pins of the
    // safe stop inputs and the plausibility rules of V1 and V2.
    public class SafeStopTests
    {
        private static (FeHost host, IFunctionBlock block) Place(int index)
        {
            var (host, descriptions) = FeHost.Load("NessyFE.SafeStop.dll");
            return (host, host.PlaceBlock(descriptions[index]).Object);
        }

        [Fact]
        public void Slopes_CountEnablesSelectInputs_DecelerationFollowsSpeedAndTime_TimeOutOfRangeIsRejected()
        {
            var (_, block) = Place(0);
            var fe = (SSFE)block.FunctionBlockConfiguration.FunctionElementRI;
            var pins = block.FunctionBlockInOutputs;
            using (var slopes = new SafeStopSlope(fe) { FeInOutParam = pins })
            {
                // Two slopes: the first takes the defaults (100 in 1000 ms), the second copies it; slope select 0 is needed.
                slopes.SlopeCount.Value = (byte)2;
                Assert.Equal(new uint[] { 6554, 6554, 0, 0 }, fe.DecSlope.AllElements.Select(d => d.Value));
                Assert.Equal((true, false), (pins.Inputs[6].Activated, pins.Inputs[7].Activated));

                fe.SlopesUI.Slopes[0].NormalizedSpeed.Value = 100;
                slopes.SlopeTime1.Value = 50u;
                Assert.Equal(100u * 65536 / 50, fe.DecSlope[0].Value); // speed per ms, times 2^16

                fe.SlopesUI.Slopes[1].NormalizedSpeed.Value = 1;
                slopes.SlopeTime2.Value = 3u;
                Assert.Equal(21845u, fe.DecSlope[1].Value); // 21845.33 rounded

                // 40000 per ms does not fit the deceleration (at most 2^31 - 1): the time stays, so do both values.
                fe.SlopesUI.Slopes[2].NormalizedSpeed.Value = 40000;
                slopes.SlopeTime3.Value = 2u;
                slopes.SlopeTime3.Value = 1u;
                Assert.Equal((2u, 40000u * 65536 / 2), (fe.SlopesUI.Slopes[2].TimeValue.Value, fe.DecSlope[2].Value));
            }
        }

        [Fact]
        public void SlopeAssistant_DerivesStoppingTimeAndDistance_FromDelaysStartSpeedAndAcceleration()
        {
            var (_, block) = Place(0);
            var fe = (SSFE)block.FunctionBlockConfiguration.FunctionElementRI;
            fe.StopSlopeDelay.Value = 8;
            fe.LogicCycleTime = 4;
            fe.SlopesUI.Count.Value = 1;
            fe.SlopesUI.Slopes[0].NormalizedSpeed.Value = 200;
            fe.SlopesUI.Slopes[0].TimeValue.Value = 100;
            fe.DecSlope[0].Value = 200 * 65536 / 100; // one configured slope, as a loaded block has it
            using (var bl = new SafeStopBL(fe) { FeInOutParam = block.FunctionBlockInOutputs })
            using (var slopes = new SafeStopSlope(fe) { FeInOutParam = block.FunctionBlockInOutputs })
            using (var assistant = new SlopeAssistentBL(0, bl, slopes))
            {
                // Start speed 100 and acceleration 100 per 1000 ms (the assistant's defaults), trigger and speed
                // acquisition delays of 4 ms cancel: 8 ms until the ramp starts, overshoot 0.8, ramp down from 100.8
                // at 200 per 100 ms takes 50.4 ms; stopping time 58.4 ms.
                Assert.Equal(58u, assistant.StoppingTime.Value);
                // Distance: 100.4 * 8 while accelerating plus 0.5 * 100.8 * 50.4 ramping down, per 4 ms cycle.
                Assert.Equal(System.Math.Round(bl.MotionUiParameterAdapter.FromNormalizedPositionValue(835), 3), assistant.StoppingDistance.Value);

                // A longer trigger delay adds to the time one to one.
                assistant.StopTriggerDelay.Value = 24u;
                Assert.Equal(78u, assistant.StoppingTime.Value);
            }
        }

        [Fact]
        public void SlopeAssistant_KeepsTheSearchedSlope_WhenTheRampTimeChangesInStoppingTimeMode()
        {
            var (_, block) = Place(0);
            var fe = (SSFE)block.FunctionBlockConfiguration.FunctionElementRI;
            fe.LogicCycleTime = 4;
            fe.SlopesUI.Count.Value = 1;
            fe.SlopesUI.Slopes[0].NormalizedSpeed.Value = 200;
            fe.SlopesUI.Slopes[0].TimeValue.Value = 100;
            fe.DecSlope[0].Value = 200 * 65536 / 100;
            using (var bl = new SafeStopBL(fe) { FeInOutParam = block.FunctionBlockInOutputs })
            using (var slopes = new SafeStopSlope(fe) { FeInOutParam = block.FunctionBlockInOutputs })
            using (var assistant = new SlopeAssistentBL(0, bl, slopes))
            {
                assistant.SlopeAssistentMode.Value = SlopeAssistentMode.StoppingTime;
                assistant.StoppingTime.Value = 108u;
                var searched = assistant.StopSlopeMotion.Value;

                // The stopping time stays the target: twice the ramp time needs about twice the ramp speed (the
                // search steps by 1).
                assistant.StopSlopeTime.Value = 200u;
                Assert.InRange(assistant.StopSlopeMotion.Value, 2 * searched - 2, 2 * searched + 2);
            }
        }

        [Fact]
        public void SafeStopInputs_Stop2WithoutStop1NeedsTheReset_NoStopInputIsReported()
        {
            var (host, block) = Place(0);
            var description = block.Description;
            var fe = (SSFE)block.FunctionBlockConfiguration.FunctionElementRI;
            var pins = block.FunctionBlockInOutputs;
            using (var bl = new SafeStopBL(fe) { FeInOutParam = pins })
            {
                bl.SafeStop1Inputs.Value = (byte)0;
                bl.SafeStop2Inputs.Value = (byte)1;

                Assert.Equal(new[] { false, false, true, false }, pins.Inputs.Skip(2).Take(4).Select(p => p.Activated));
                var result = Assert.Single(((IFunctionElementRiUiParameter)description).CheckUiParameterValid(pins, fe, null));
                Assert.Contains("ResetOrInput1MustActive", result.FailureText); // the texts fall back to their ids here

                bl.Stop2Reset.Value = true;
                Assert.True(pins.Inputs[8].Activated);
                Assert.Empty(((IFunctionElementRiUiParameter)description).CheckUiParameterValid(pins, fe, null));

                bl.SafeStop2Inputs.Value = (byte)0;
                var none = Assert.Single(((IFunctionElementRiUiParameter)description).CheckUiParameterValid(pins, fe, null));
                Assert.EndsWith("SlopeInputsPlausiMessage", none.FailureText); // no stop input at all
            }
        }

        [Fact]
        public void V2_StopInputsAndResetSwitchTheirPins_RampStepWidthFollowsSpeedAndTime()
        {
            var (_, block) = Place(1);
            var fe = (Nfssv2FE)block.FunctionBlockConfiguration.FunctionElementRI;
            var pins = block.FunctionBlockInOutputs;
            using (var motion = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1))
            using (var bl = new SafeStopBLV2(fe, motion) { FeInOutParam = pins })
            using (var slopes = new SafeStopSlopeV2(fe, motion) { FeInOutParam = pins })
            {
                // V2's pins: stop 1 on 1 and 2, stop 2 on 3 and 4, the stop 2 reset on 7, inhibit motion flags on 8.
                bl.SafeStop1Inputs.Value = (byte)0;
                bl.SafeStop2Inputs.Value = (byte)2;
                Assert.Equal(new[] { false, false, true, true }, pins.Inputs.Skip(1).Take(4).Select(p => p.Activated));
                Assert.Single(((IFunctionElementRiUiParameter)block.Description).CheckUiParameterValid(pins, fe, null));
                bl.Stop2Reset.Value = true;
                bl.InputInhibitMotionFlagsReaction.Value = true;
                Assert.Equal((true, true), (pins.Inputs[7].Activated, pins.Inputs[8].Activated));
                Assert.Empty(((IFunctionElementRiUiParameter)block.Description).CheckUiParameterValid(pins, fe, null));

                slopes.SlopeCount.Value = (byte)1;
                fe.SlopesUI.Slopes[0].NormalizedSpeed.Value = 500;
                slopes.SlopeTime1.Value = 250u;
                Assert.Equal(500 * 65536 / 250, fe.StopRampStepWidth[0].Value);
            }
        }

        [Fact]
        public void Plausibility_V1ReportsASteeperLaterSlope_V2ATorqueDelayBelowTheBrakeDelay()
        {
            var (_, v1Block) = Place(0);
            var v1 = (SSFE)v1Block.FunctionBlockConfiguration.FunctionElementRI;
            v1.DecSlope[0].Value = 65536;
            v1.DecSlope[1].Value = 65536;
            Assert.Empty(((IFunctionElementRiUiParameter)v1Block.Description).CheckUiParameterValid(v1Block.FunctionBlockInOutputs, v1, null));
            v1.DecSlope[1].Value = 131072;
            var slope = Assert.Single(((IFunctionElementRiUiParameter)v1Block.Description).CheckUiParameterValid(v1Block.FunctionBlockInOutputs, v1, null));
            Assert.Contains("SlopePlausiMessageParam", slope.ParameterName);

            var (_, v2Block) = Place(1);
            var v2 = (Nfssv2FE)v2Block.FunctionBlockConfiguration.FunctionElementRI;
            v2.BrakeEnableOffDelay.Value = 40;
            v2.TorqueEnableOffDelay.Value = 40;
            Assert.Empty(((IFunctionElementRiUiParameter)v2Block.Description).CheckUiParameterValid(v2Block.FunctionBlockInOutputs, v2, null));
            v2.TorqueEnableOffDelay.Value = 36;
            var delay = Assert.Single(((IFunctionElementRiUiParameter)v2Block.Description).CheckUiParameterValid(v2Block.FunctionBlockInOutputs, v2, null));
            Assert.Contains("TorqueEnableOffDelay", delay.ParameterName);
        }
    }
}
