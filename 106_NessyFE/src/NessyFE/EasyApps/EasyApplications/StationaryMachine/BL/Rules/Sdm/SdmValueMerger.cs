/*
 * Copies the buffered speed and direction monitor values, which the rule set fills, into the
 * monitor's live values and the function block's live input flags, skipping each item whose lock
 * flag is set. Each item is checked against one of three lock sets: UI parameter locks for the
 * motion units, parameter locks for limits, times and slopes, and input locks for the function
 * block inputs. Unlocked items take whatever is in the buffers. The function block is always
 * reported as changed at the end.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.EasyApps.EasyApplications.BaseApp;
using NessyFE.SpeedDirMon;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sdm
{
    internal sealed class SdmValueMerger : BaseValueMerger
    {
        private readonly SdmFE _sdmFE;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SdmValueMerger(SdmFE sdmFE, IFunctionBlockInOutParamter inOutParamter)
        {
            _sdmFE = sdmFE;
            _inOutParamter = inOutParamter;
        }

        public override void MergeValues()
        {
            // Motion unit fields are locked one by one, so an axis type lock leaves the position
            // and speed units free to follow the buffer.
            if (!_sdmFE.UIParameterLockFlags.IsLocked(_sdmFE.MotionUI, _sdmFE.MotionUI.MotionScaling))
            {
                _sdmFE.MotionUI.MotionScaling.AxisType.Value = _sdmFE.MotionUI.BufferedValue.MotionScaling.AxisType.Value;
            }
            if (!_sdmFE.UIParameterLockFlags.IsLocked(_sdmFE.MotionUI, _sdmFE.MotionUI.PositionUnit))
            {
                _sdmFE.MotionUI.PositionUnit.Value = _sdmFE.MotionUI.BufferedValue.PositionUnit.Value;
            }
            if (!_sdmFE.UIParameterLockFlags.IsLocked(_sdmFE.MotionUI, _sdmFE.MotionUI.SpeedUnit))
            {
                _sdmFE.MotionUI.SpeedUnit.Value = _sdmFE.MotionUI.BufferedValue.SpeedUnit.Value;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked( _sdmFE.MaxSpeedLimit, _sdmFE.MaxSpeedLimit))
            {
                _sdmFE.MaxSpeedLimit.Value = _sdmFE.MaxSpeedLimit.BufferedValue.Value;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.StandstillSpeedLimit, _sdmFE.StandstillSpeedLimit))
            {
                _sdmFE.StandstillSpeedLimit.Value = _sdmFE.StandstillSpeedLimit.BufferedValue.Value;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.AcceptanceTime, _sdmFE.AcceptanceTime))
            {
                _sdmFE.AcceptanceTime.Value = _sdmFE.AcceptanceTime.BufferedValue.Value;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.StandstillPosTolerance, _sdmFE.StandstillPosTolerance))
            {
                _sdmFE.StandstillPosTolerance.Value = _sdmFE.StandstillPosTolerance.BufferedValue.Value;
            }
            // Input locks are keyed by the monitor's named input, but the copy uses a fixed index;
            // the name and index pairs here must stay in step with the indices the rule set
            // writes.
            if (!_sdmFE.InputLockFlags.IsLocked(_sdmFE.StandstillAck, _sdmFE.StandstillAck))
            {
                _inOutParamter.Inputs[1].Activated = _inOutParamter.BufferedInputs[1].Activated;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.SpeedLimit, _sdmFE.SpeedLimit))
            {
                // The speed limit array is taken over in one call rather than element by element,
                // unlike the slope arrays below.
                _sdmFE.SpeedLimit.BufferedToCurrentValue();
            }
            if (!_sdmFE.InputLockFlags.IsLocked(_sdmFE.SpeedEnableID, _sdmFE.SpeedEnableID))
            {
                _inOutParamter.Inputs[4].Activated = _inOutParamter.BufferedInputs[4].Activated;
            }
            if (!_sdmFE.InputLockFlags.IsLocked(_sdmFE.ForwardEna, _sdmFE.ForwardEna))
            {
                _inOutParamter.Inputs[2].Activated = _inOutParamter.BufferedInputs[2].Activated;
            }
            if (!_sdmFE.InputLockFlags.IsLocked(_sdmFE.BackwardEna, _sdmFE.BackwardEna))
            {
                _inOutParamter.Inputs[3].Activated = _inOutParamter.BufferedInputs[3].Activated;
            }
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.SlopeStartDelay, _sdmFE.SlopeStartDelay))
            {
                _sdmFE.SlopeStartDelay.Value = _sdmFE.SlopeStartDelay.BufferedValue.Value;
            }
            // A single lock, on the first deceleration slope, guards the whole slope group. All
            // four slopes, the slope count and selector inputs 5 and 6 are copied together or not
            // at all, so count and selectors cannot disagree.
            if (!_sdmFE.ParameterLockFlags.IsLocked(_sdmFE.DecSlope, _sdmFE.DecSlope[0]))
            { 
                _sdmFE.DecSlope[0].Value = _sdmFE.DecSlope.BufferedValue[0].Value;
                _sdmFE.SlopesUI.Slopes[0].NormalizedSpeed.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value;
                _sdmFE.SlopesUI.Slopes[0].TimeValue.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value;

                _sdmFE.DecSlope[1].Value = _sdmFE.DecSlope.BufferedValue[1].Value;
                _sdmFE.SlopesUI.Slopes[1].NormalizedSpeed.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value;
                _sdmFE.SlopesUI.Slopes[1].TimeValue.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value;

                _sdmFE.DecSlope[2].Value = _sdmFE.DecSlope.BufferedValue[2].Value;
                _sdmFE.SlopesUI.Slopes[2].NormalizedSpeed.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value;
                _sdmFE.SlopesUI.Slopes[2].TimeValue.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value;

                _sdmFE.DecSlope[3].Value = _sdmFE.DecSlope.BufferedValue[3].Value;
                _sdmFE.SlopesUI.Slopes[3].NormalizedSpeed.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value;
                _sdmFE.SlopesUI.Slopes[3].TimeValue.Value = _sdmFE.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value;

                _sdmFE.SlopesUI.Count.Value = _sdmFE.SlopesUI.BufferedValue.Count.Value;

                _inOutParamter.Inputs[5].Activated = _inOutParamter.BufferedInputs[5].Activated;
                _inOutParamter.Inputs[6].Activated = _inOutParamter.BufferedInputs[6].Activated;
            }
            // Called even when every item was locked and nothing was copied.
            _inOutParamter.SetInOutParamterChanged();
        }
    }
}
