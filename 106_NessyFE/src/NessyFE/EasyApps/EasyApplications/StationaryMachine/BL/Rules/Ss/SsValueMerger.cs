/*
 * Copies the safe-stop settings and input activations from their buffered values into the live
 * ones, group by group, and skips each group whose lock flag is set. Motion units use the UI
 * parameter locks, the five fixed inputs use the input locks, and the delays and stop slopes use
 * the parameter locks. The buffered side is what SsRuleSet fills, so running this after a rule
 * pass applies its results. The function block is notified at the end in every case.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using NessyFE.EasyApps.EasyApplications.BaseApp;
using NessyFE.SafeStop;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Ss
{
    internal sealed class SsValueMerger : BaseValueMerger
    {
        private readonly SSFE _ssfe;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SsValueMerger(SSFE ssfe, IFunctionBlockInOutParamter inOutParamter)
        {
            _ssfe = ssfe;
            _inOutParamter = inOutParamter;
        }

        public override void MergeValues()
        {
            // The motion scaling lock guards only the axis type copy.
            if (!_ssfe.UIParameterLockFlags.IsLocked(_ssfe.MotionUI, _ssfe.MotionUI.MotionScaling))
                _ssfe.MotionUI.MotionScaling.AxisType.Value = _ssfe.MotionUI.BufferedValue.MotionScaling.AxisType.Value;
            if (!_ssfe.UIParameterLockFlags.IsLocked(_ssfe.MotionUI, _ssfe.MotionUI.PositionUnit))
                _ssfe.MotionUI.PositionUnit.Value = _ssfe.MotionUI.BufferedValue.PositionUnit.Value;
            if (!_ssfe.UIParameterLockFlags.IsLocked(_ssfe.MotionUI, _ssfe.MotionUI.SpeedUnit))
                _ssfe.MotionUI.SpeedUnit.Value = _ssfe.MotionUI.BufferedValue.SpeedUnit.Value;

            // Each input index is paired with its own lock: 2 and 3 with SafeStop1A and 1B, 4 and
            // 5 with SafeStop2A and 2B, and 8 with SS2Reset. These are the same indices SsRuleSet
            // fixes.
            if (!_ssfe.InputLockFlags.IsLocked(_ssfe.SafeStop1A, _ssfe.SafeStop1A))
                _inOutParamter.Inputs[2].Activated = _inOutParamter.BufferedInputs[2].Activated;
            if (!_ssfe.InputLockFlags.IsLocked(_ssfe.SafeStop1B, _ssfe.SafeStop1B))
                _inOutParamter.Inputs[3].Activated = _inOutParamter.BufferedInputs[3].Activated;
            if (!_ssfe.InputLockFlags.IsLocked(_ssfe.SafeStop2A, _ssfe.SafeStop2A))
                _inOutParamter.Inputs[4].Activated = _inOutParamter.BufferedInputs[4].Activated;
            if (!_ssfe.InputLockFlags.IsLocked(_ssfe.SafeStop2B, _ssfe.SafeStop2B))
                _inOutParamter.Inputs[5].Activated = _inOutParamter.BufferedInputs[5].Activated;
            if (!_ssfe.InputLockFlags.IsLocked(_ssfe.SS2Reset, _ssfe.SS2Reset))
                _inOutParamter.Inputs[8].Activated = _inOutParamter.BufferedInputs[8].Activated;

            // Each scalar parameter is its own lock owner and item, so the delays and the offset
            // merge independently.
            if (!_ssfe.ParameterLockFlags.IsLocked(_ssfe.StopSlopeDelay, _ssfe.StopSlopeDelay))
                _ssfe.StopSlopeDelay.Value = _ssfe.StopSlopeDelay.BufferedValue.Value;
            if (!_ssfe.ParameterLockFlags.IsLocked(_ssfe.StopSlopeOffset, _ssfe.StopSlopeOffset))
                _ssfe.StopSlopeOffset.Value = _ssfe.StopSlopeOffset.BufferedValue.Value;
            if (!_ssfe.ParameterLockFlags.IsLocked(_ssfe.TorqueOffDelay, _ssfe.TorqueOffDelay))
                _ssfe.TorqueOffDelay.Value = _ssfe.TorqueOffDelay.BufferedValue.Value;
            if (!_ssfe.ParameterLockFlags.IsLocked(_ssfe.BrakeEnaOffDelay, _ssfe.BrakeEnaOffDelay))
                _ssfe.BrakeEnaOffDelay.Value = _ssfe.BrakeEnaOffDelay.BufferedValue.Value;

            // A single lock check on slot 0 gates the whole stop-ramp group. All four
            // decelerations, speeds and times, the count, and inputs 6 and 7 are copied together
            // or not at all, so a lock on slot 0 freezes the ramp configuration as a unit.
            if (!_ssfe.ParameterLockFlags.IsLocked(_ssfe.DecSlope, _ssfe.DecSlope[0]))
            {
                _ssfe.DecSlope[0].Value = _ssfe.DecSlope.BufferedValue[0].Value;
                _ssfe.SlopesUI.Slopes[0].NormalizedSpeed.Value = _ssfe.SlopesUI.BufferedValue.Slopes[0].NormalizedSpeed.Value;
                _ssfe.SlopesUI.Slopes[0].TimeValue.Value = _ssfe.SlopesUI.BufferedValue.Slopes[0].TimeValue.Value;

                _ssfe.DecSlope[1].Value = _ssfe.DecSlope.BufferedValue[1].Value;
                _ssfe.SlopesUI.Slopes[1].NormalizedSpeed.Value = _ssfe.SlopesUI.BufferedValue.Slopes[1].NormalizedSpeed.Value;
                _ssfe.SlopesUI.Slopes[1].TimeValue.Value = _ssfe.SlopesUI.BufferedValue.Slopes[1].TimeValue.Value;

                _ssfe.DecSlope[2].Value = _ssfe.DecSlope.BufferedValue[2].Value;
                _ssfe.SlopesUI.Slopes[2].NormalizedSpeed.Value = _ssfe.SlopesUI.BufferedValue.Slopes[2].NormalizedSpeed.Value;
                _ssfe.SlopesUI.Slopes[2].TimeValue.Value = _ssfe.SlopesUI.BufferedValue.Slopes[2].TimeValue.Value;

                _ssfe.DecSlope[3].Value = _ssfe.DecSlope.BufferedValue[3].Value;
                _ssfe.SlopesUI.Slopes[3].NormalizedSpeed.Value = _ssfe.SlopesUI.BufferedValue.Slopes[3].NormalizedSpeed.Value;
                _ssfe.SlopesUI.Slopes[3].TimeValue.Value = _ssfe.SlopesUI.BufferedValue.Slopes[3].TimeValue.Value;

                _ssfe.SlopesUI.Count.Value = _ssfe.SlopesUI.BufferedValue.Count.Value;

                // Inputs 6 and 7 follow the ramp count chosen in SsRuleSet, so they merge under
                // the ramp lock rather than the input locks.
                _inOutParamter.Inputs[6].Activated = _inOutParamter.BufferedInputs[6].Activated;
                _inOutParamter.Inputs[7].Activated = _inOutParamter.BufferedInputs[7].Activated;
            }

            // This is called even when every group was locked and nothing was copied.
            _inOutParamter.SetInOutParamterChanged();
        }
    }
}
