/*
 * Derives the safe-stop front end's buffered settings and the function block's buffered input
 * activations from the stationary machine's parameters and motion UI. The full rule pass runs once
 * in the constructor and again on every value change of either source. Each rule writes only
 * buffered values, and live values change only when a merger copies them over. Dispose detaches
 * both handlers.
 */
using System;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;

using NessyFE.EasyAppStationaryMachine;
using NessyFE.SafeStop;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Ss
{
    internal sealed class SsRuleSet : IDisposable
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;
        private readonly SSFE _ssFE;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SsRuleSet(EasyAppStationaryMachineFE appStationaryMachineFE, SSFE ssFE,
            IFunctionBlockInOutParamter inOutParamter)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _ssFE = ssFE;
            _inOutParamter = inOutParamter;

            // Runs before the handlers are attached, so buffered values match the current
            // parameters even if nothing changes afterwards.
            ActualizeRules();

            // Both handlers ignore the event details and rerun every rule, so no rule depends on
            // which value changed.
            _appStationaryMachineFE.Parameters.ValueChanged += RuleSetParamChanged;
            _appStationaryMachineFE.MotionUI.ValueChanged += MotionUIOnValueChanged;
        }

        private void MotionUIOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ActualizeRules();
        }

        private void RuleSetParamChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ActualizeRules();
        }

        public void Dispose()
        {
            _appStationaryMachineFE.Parameters.ValueChanged -= RuleSetParamChanged;
            _appStationaryMachineFE.MotionUI.ValueChanged -= MotionUIOnValueChanged;
        }

        /// <summary>
        /// Each rule reads only source values and writes its own targets, so the order of the calls
        /// carries no dependency.
        /// </summary>
        private void ActualizeRules()
        {
            RuleUnits();
            RuleInputsForSafeStop1();
            RuleInputsForSafeStop2();
            RuleInputForResettingStop2();
            RuleDelayUntilStartOfStop();
            RuleStopSlopeStartOffset();
            RuleStopRamps();
            RuleOffDelayForBrakeEnable();
            RuleOffDelayForEnableTorque();
        }

        /// <summary>
        /// Mirrors axis type, speed unit and position unit so the safe-stop values use the same
        /// units as the machine's motion settings.
        /// </summary>
        private void RuleUnits()
        {
            _ssFE.MotionUI.BufferedValue.MotionScaling.AxisType.Value =
                _appStationaryMachineFE.MotionUI.MotionScaling.AxisType.Value;
            _ssFE.MotionUI.BufferedValue.SpeedUnit.Value = _appStationaryMachineFE.MotionUI.SpeedUnit.Value;
            _ssFE.MotionUI.BufferedValue.PositionUnit.Value = _appStationaryMachineFE.MotionUI.PositionUnit.Value;
        }

        /// <summary>
        /// These activations are fixed and do not depend on any parameter: index 2 is on and index
        /// 3 is off. Indices 4, 5 and 8 below are always on.
        /// </summary>
        private void RuleInputsForSafeStop1()
        {
            _inOutParamter.BufferedInputs[2].Activated = true;
            _inOutParamter.BufferedInputs[3].Activated = false;
        }

        private void RuleInputsForSafeStop2()
        {
            _inOutParamter.BufferedInputs[4].Activated = true;
            _inOutParamter.BufferedInputs[5].Activated = true;
        }

        private void RuleInputForResettingStop2()
        {
            _inOutParamter.BufferedInputs[8].Activated = true;
        }

        private void RuleDelayUntilStartOfStop()
        {
            // The cast narrows the reaction time to byte before it becomes the stop slope delay.
            _ssFE.StopSlopeDelay.BufferedValue.Value = (byte)_appStationaryMachineFE.Parameters.ReactionTime.Value;
        }

        private void RuleStopSlopeStartOffset()
        {
            // Takes half of the live reduced speed 2, rounded with ties to even. For example, 100
            // gives 50, 10 gives 5, 5 gives 2.5 and so 2, and 7 gives 3.5 and so 4. It reads the
            // merged Parameters value, not the buffered one that SmRuleSet sets.
            _ssFE.StopSlopeOffset.BufferedValue.Value =
                (ushort)Math.Round(_appStationaryMachineFE.Parameters.ReducedSpeed2.Value * 0.5);
        }

        private void RuleStopRamps()
        {
            // All four slope slots are written whatever the ramp count is. Only Count and inputs 6
            // and 7 vary with the count.
            _ssFE.SlopesUI.BufferedValue.Count.Value = (byte)_appStationaryMachineFE.Parameters.RampCount.Value;

            _ssFE.DecSlope.BufferedValue[0].Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsDuration1.Value;

            _ssFE.DecSlope.BufferedValue[1].Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsDuration2.Value;

            _ssFE.DecSlope.BufferedValue[2].Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsDuration3.Value;

            _ssFE.DecSlope.BufferedValue[3].Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.Value;
            _ssFE.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value =
                (uint)_appStationaryMachineFE.Parameters.StopRampsDuration4.Value;

            // Ramp count picks inputs 6 and 7: 0 or 1 leaves both off, 2 turns on only 6, and 3 or
            // 4 turns on both. Any other count matches no case and leaves both as they were.
            switch (_appStationaryMachineFE.Parameters.RampCount.Value)
            {
                case 0:
                case 1:
                    _inOutParamter.BufferedInputs[6].Activated = false;
                    _inOutParamter.BufferedInputs[7].Activated = false;
                    break;
                case 2:
                    _inOutParamter.BufferedInputs[6].Activated = true;
                    _inOutParamter.BufferedInputs[7].Activated = false;
                    break;
                case 3:
                case 4:
                    _inOutParamter.BufferedInputs[6].Activated = true;
                    _inOutParamter.BufferedInputs[7].Activated = true;
                    break;
            }
        }

        /// <summary>
        /// Both off-delays are forced to 0 on every pass, independent of the machine's parameters.
        /// </summary>
        private void RuleOffDelayForBrakeEnable()
        {
            _ssFE.BrakeEnaOffDelay.BufferedValue.Value = 0;
        }

        private void RuleOffDelayForEnableTorque()
        {
            _ssFE.TorqueOffDelay.BufferedValue.Value = 0;
        }
    }
}
