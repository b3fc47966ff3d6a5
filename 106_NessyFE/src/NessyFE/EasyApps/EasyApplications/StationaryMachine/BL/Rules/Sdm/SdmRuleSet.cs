/*
 * Derives speed and direction monitor settings from the stationary machine's parameters and motion
 * settings. Most of them go into the monitor's buffered values and the function block's buffered
 * input flags, not into the live ones. ActualizeRules runs every rule in a fixed order once at
 * construction, and again whenever the machine's parameters or motion settings change. It then
 * refreshes the two converter blocks, whose live inputs and outputs are sized from the current
 * length of the monitor's speed limit array. Changes to that array recompute only the converter
 * blocks. Dispose detaches the three handlers attached in the constructor.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sdm
{
    internal sealed class SdmRuleSet : IDisposable
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;
        private readonly SpeedDirMon.SdmFE _sdmFE;
        /// <summary>
        /// Function block whose buffered input flags the rules switch by fixed index; the merger
        /// pairs index 1 with StandstillAck, 2 and 3 with ForwardEna and BackwardEna, 4 with
        /// SpeedEnableID, and 5 and 6 belong to the slope group.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        /// <summary>
        /// Converter blocks whose four inputs and four outputs are all switched together by
        /// SetConverterInOutputs, not through buffers.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _boolToUnitInOutParameter;
        private readonly IFunctionBlockInOutParamter _tempInOutUintToBool;

        public SdmRuleSet(EasyAppStationaryMachineFE appStationaryMachineFE, SpeedDirMon.SdmFE sdmFE, IFunctionBlockInOutParamter inOutParamter,
            IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _sdmFE = sdmFE;
            _inOutParamter = inOutParamter;
            _boolToUnitInOutParameter = boolToUnitInOutParameter;
            _tempInOutUintToBool = tempInOutUintToBool;
            // Rules run before the handlers are attached, so the buffers are filled once even if
            // no value ever changes afterwards.
            ActualizeRules();

            _appStationaryMachineFE.Parameters.ValueChanged += RuleSetParamChanged;
            _appStationaryMachineFE.MotionUI.ValueChanged += MotionUIOnValueChanged;
            // A change of the live speed limit array only resizes the converter blocks; it does
            // not rerun any rule.
            _sdmFE.SpeedLimit.ValueChanged += SetConverterInOutputs;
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
            // Must detach exactly the three handlers added in the constructor, otherwise the event
            // sources keep this object alive and keep calling the rules after disposal.
            _appStationaryMachineFE.Parameters.ValueChanged -= RuleSetParamChanged;
            _appStationaryMachineFE.MotionUI.ValueChanged -= MotionUIOnValueChanged;
            _sdmFE.SpeedLimit.ValueChanged -= SetConverterInOutputs;
        }

        private void ActualizeRules()
        {
            RuleUnits();
            RuleMaxSpeed();
            RuleStandstillSpeed();
            RuleAcceptanceTime();
            RuleWithPosWindow();
            RuleStandstillAck();
            RuleReducedSpeed2();
            RuleSpeedEnableID();
            RuleSlopeStartDelay();
            RuleSlope();
            RuleDirMonForwardBackward();
            
            // Runs last and reads the live speed limit length, because RuleReducedSpeed2 only
            // changes the buffered array; sender is this and the event arguments are null, which
            // the handler never reads.
            SetConverterInOutputs(this, null);
        }

        #region Rules

        private void RuleUnits()
        {
            _sdmFE.MotionUI.BufferedValue.MotionScaling.AxisType.Value = _appStationaryMachineFE.MotionUI.MotionScaling.AxisType.Value;
            _sdmFE.MotionUI.BufferedValue.SpeedUnit.Value = _appStationaryMachineFE.MotionUI.SpeedUnit.Value;
            _sdmFE.MotionUI.BufferedValue.PositionUnit.Value = _appStationaryMachineFE.MotionUI.PositionUnit.Value;
        }

        private void RuleMaxSpeed()
        {
            _sdmFE.MaxSpeedLimit.BufferedValue.Value = _appStationaryMachineFE.Parameters.MaxSpeed.Value;
        }

        private void RuleStandstillSpeed()
        {
            _sdmFE.StandstillSpeedLimit.BufferedValue.Value = _appStationaryMachineFE.Parameters.StandstillSpeed.Value;
        }

        private void RuleAcceptanceTime()
        {
            // Capped at 250 and at half the mechanical period: a period of 300 gives 150, a period
            // of 1000 gives 500 and is capped to 250.
            var time = Math.Min(250, _appStationaryMachineFE.Parameters.MechanicalPeriod.Value * 0.5);   //The value must be between 0 and mechanical period / 2
            // Rounds down to a multiple of 4 before the byte cast: 150 becomes 148, 250 becomes
            // 248, and 50.5 from a period of 101 becomes 48.
            _sdmFE.AcceptanceTime.BufferedValue.Value = (byte)(time - (time % 4));
        }

        private void RuleWithPosWindow()
        {
            _sdmFE.StandstillPosTolerance.BufferedValue.Value = (uint)_appStationaryMachineFE.Parameters.PositionWindow.Value;
        }

        private void RuleStandstillAck()
        {
            // StandstillAck input is always switched off.
            _inOutParamter.BufferedInputs[1].Activated = false;
        }

        private void RuleReducedSpeed2()
        {
            // Shrinking the buffered array to one entry keeps only the reduced speed set on the
            // next line and drops any further limits.
            _sdmFE.SpeedLimit.BufferedValue.Length = 1;
            _sdmFE.SpeedLimit.BufferedValue[0].Value = (ushort)_appStationaryMachineFE.Parameters.ReducedSpeed2.Value;
        }

        private void RuleSpeedEnableID()
        {
            _inOutParamter.BufferedInputs[4].Activated = true;
        }

        private void RuleSlopeStartDelay()
        {
            // Uses the reaction time as start delay only when at least one slope is configured;
            // with a slope count of 0 the delay is 0.
            _sdmFE.SlopeStartDelay.BufferedValue.Value = _appStationaryMachineFE.Parameters.SlopeCount.Value > 0 ? (byte)_appStationaryMachineFE.Parameters.ReactionTime.Value : (byte)0;
        }

        private void RuleSlope()
        {
            // All four slope entries are written whatever SlopeCount is; the count alone marks how
            // many are in use.
            _sdmFE.SlopesUI.BufferedValue.Count.Value = (byte)_appStationaryMachineFE.Parameters.SlopeCount.Value;
            _sdmFE.DecSlope.BufferedValue[0].Value = _appStationaryMachineFE.Parameters.SlopeDeceleration1.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value = (uint)_appStationaryMachineFE.Parameters.SlopeSpeedReduction1.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value = (uint)_appStationaryMachineFE.Parameters.SlopeDuration1.Value;

            _sdmFE.DecSlope.BufferedValue[1].Value = _appStationaryMachineFE.Parameters.SlopeDeceleration2.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value = (uint)_appStationaryMachineFE.Parameters.SlopeSpeedReduction2.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value = (uint)_appStationaryMachineFE.Parameters.SlopeDuration2.Value;

            _sdmFE.DecSlope.BufferedValue[2].Value = _appStationaryMachineFE.Parameters.SlopeDeceleration3.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value = (uint)_appStationaryMachineFE.Parameters.SlopeSpeedReduction3.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value = (uint)_appStationaryMachineFE.Parameters.SlopeDuration3.Value;

            _sdmFE.DecSlope.BufferedValue[3].Value = _appStationaryMachineFE.Parameters.SlopeDeceleration4.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value = (uint)_appStationaryMachineFE.Parameters.SlopeSpeedReduction4.Value;
            _sdmFE.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value = (uint)_appStationaryMachineFE.Parameters.SlopeDuration4.Value;

            // Inputs 5 and 6 act as slope selectors: one slope needs neither, two need input 5,
            // three or four need both. Counts outside 0 to 4 match no case and leave both flags
            // unchanged.
            switch (_appStationaryMachineFE.Parameters.SlopeCount.Value)
            {
                case 0:
                case 1:
                    _inOutParamter.BufferedInputs[5].Activated = false;     //NormalizedSpeedSelect
                    _inOutParamter.BufferedInputs[6].Activated = false;     //SlopeSelect
                    break;
                case 2:
                    _inOutParamter.BufferedInputs[5].Activated = true;
                    _inOutParamter.BufferedInputs[6].Activated = false;
                    break;
                case 3:
                case 4:
                    _inOutParamter.BufferedInputs[5].Activated = true;
                    _inOutParamter.BufferedInputs[6].Activated = true;
                    break;
            }
        }

        private void RuleDirMonForwardBackward()
        {
            // Forward and backward direction inputs are always switched off.
            _inOutParamter.BufferedInputs[2].Activated = false;
            _inOutParamter.BufferedInputs[3].Activated = false;
        }

        private void SetConverterInOutputs(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Three bands of the live array length: 0 or 1 enables inputs and outputs 0 and 1, 2
            // to 5 adds index 2, and 6 or more enables all four; for example a length of 3
            // activates indices 0 to 2.
            var length = _sdmFE.SpeedLimit.Length;
            if (length <= 1)
            {
                _boolToUnitInOutParameter.Inputs[0].Activated = true;
                _boolToUnitInOutParameter.Inputs[1].Activated = true;
                _boolToUnitInOutParameter.Inputs[2].Activated = false;
                _boolToUnitInOutParameter.Inputs[3].Activated = false;

                _tempInOutUintToBool.Outputs[0].Activated = true;
                _tempInOutUintToBool.Outputs[1].Activated = true;
                _tempInOutUintToBool.Outputs[2].Activated = false;
                _tempInOutUintToBool.Outputs[3].Activated = false;
                return;
            }

            if (length >= 2 && length <= 5)
            {
                _boolToUnitInOutParameter.Inputs[0].Activated = true;
                _boolToUnitInOutParameter.Inputs[1].Activated = true;
                _boolToUnitInOutParameter.Inputs[2].Activated = true;
                _boolToUnitInOutParameter.Inputs[3].Activated = false;

                _tempInOutUintToBool.Outputs[0].Activated = true;
                _tempInOutUintToBool.Outputs[1].Activated = true;
                _tempInOutUintToBool.Outputs[2].Activated = true;
                _tempInOutUintToBool.Outputs[3].Activated = false;
                return;
            }

            // Reached only for a length above 5.
            _boolToUnitInOutParameter.Inputs[0].Activated = true;
            _boolToUnitInOutParameter.Inputs[1].Activated = true;
            _boolToUnitInOutParameter.Inputs[2].Activated = true;
            _boolToUnitInOutParameter.Inputs[3].Activated = true;

            _tempInOutUintToBool.Outputs[0].Activated = true;
            _tempInOutUintToBool.Outputs[1].Activated = true;
            _tempInOutUintToBool.Outputs[2].Activated = true;
            _tempInOutUintToBool.Outputs[3].Activated = true;
        }
        #endregion
    }
}
