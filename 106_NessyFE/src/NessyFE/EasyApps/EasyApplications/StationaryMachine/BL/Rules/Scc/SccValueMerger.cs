/*
 * Copies the buffered values that SccRuleSet and SccLimitsRuleSet prepared into the speed
 * cross-check element's live values and inputs, skipping each one whose lock flag is set. A locked
 * value keeps its current live value. Callers go through the inherited Merge, which clears the
 * extender lock-getting flags around MergeValues. Three lock sets are consulted: UI parameter
 * locks for the units, input locks for inputs 2 to 5, and parameter locks for the rest. Once every
 * copy has been attempted, the in/outputs are flagged as changed.
 */
using NessyFE.EasyApps.EasyApplications.BaseApp;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Scc
{
    internal sealed class SccValueMerger : BaseValueMerger
    {
        private readonly SccFE _sccFE;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SccValueMerger(SccFE sccFE, IFunctionBlockInOutParamter inOutParamter)
        {
            _sccFE = sccFE;
            _inOutParamter = inOutParamter;
        }

        /// <summary>
        /// Each copy is independent of the others, so a lock on one value never blocks the rest.
        /// </summary>
        public override void MergeValues()
        {
            // Units
            if (!_sccFE.UIParameterLockFlags.IsLocked(_sccFE.MotionUI, _sccFE.MotionUI.MotionScaling))
                _sccFE.MotionUI.MotionScaling.AxisType.Value = _sccFE.MotionUI.BufferedValue.MotionScaling.AxisType.Value;

            // Position and speed units are locked separately from the axis type, so one can be
            // merged while another is held.
            if (!_sccFE.UIParameterLockFlags.IsLocked(_sccFE.MotionUI, _sccFE.MotionUI.PositionUnit))
                _sccFE.MotionUI.PositionUnit.Value = _sccFE.MotionUI.BufferedValue.PositionUnit.Value;

            if (!_sccFE.UIParameterLockFlags.IsLocked(_sccFE.MotionUI, _sccFE.MotionUI.SpeedUnit))
                _sccFE.MotionUI.SpeedUnit.Value = _sccFE.MotionUI.BufferedValue.SpeedUnit.Value;

            // Inputs
            if (!_sccFE.InputLockFlags.IsLocked(_sccFE.ResetIn, _sccFE.ResetIn))
                _inOutParamter.Inputs[3].Activated = _inOutParamter.BufferedInputs[3].Activated;

            // The input indices match the rule sets: 2 is inhibit, 3 is reset, 4 and 5 enable
            // limits 2 and 3.
            if (!_sccFE.InputLockFlags.IsLocked(_sccFE.InhibitIn, _sccFE.InhibitIn))
                _inOutParamter.Inputs[2].Activated = _inOutParamter.BufferedInputs[2].Activated;

            // application parameter
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.CompareCtrl, _sccFE.CompareCtrl.AutoResetCondition))
                _sccFE.CompareCtrl.AutoResetCondition.Value = _sccFE.CompareCtrl.BufferedValue.AutoResetCondition.Value;

            // CompareEc2Mode is locked apart from AutoResetCondition, although both live in
            // CompareCtrl.
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.CompareCtrl, _sccFE.CompareCtrl.CompareEc2Mode))
                _sccFE.CompareCtrl.CompareEc2Mode.Value = _sccFE.CompareCtrl.BufferedValue.CompareEc2Mode.Value;

            // Ec2DelayTime
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.Ec2DelayTime, _sccFE.Ec2DelayTime))
                _sccFE.Ec2DelayTime.Value = _sccFE.Ec2DelayTime.BufferedValue.Value;
            // Ec2UpdateTime
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.Ec2UpdateTime, _sccFE.Ec2UpdateTime))
                _sccFE.Ec2UpdateTime.Value = _sccFE.Ec2UpdateTime.BufferedValue.Value;
            // OutputMode
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.CompareCtrl, _sccFE.CompareCtrl.OutputMode))
                _sccFE.CompareCtrl.OutputMode.Value = _sccFE.CompareCtrl.BufferedValue.OutputMode.Value;

            // RelSpeedDiffLimits
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.RelSpeedDiffLimits, _sccFE.RelSpeedDiffLimits[0].RelSpeedDiff))
                _sccFE.RelSpeedDiffLimits[0].RelSpeedDiff.Value = _sccFE.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.Value;

            // Each limit's relative difference has its own lock under the shared
            // RelSpeedDiffLimits container.
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.RelSpeedDiffLimits, _sccFE.RelSpeedDiffLimits[1].RelSpeedDiff))
                _sccFE.RelSpeedDiffLimits[1].RelSpeedDiff.Value = _sccFE.RelSpeedDiffLimits.BufferedValue[1].RelSpeedDiff.Value;

            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.RelSpeedDiffLimits, _sccFE.RelSpeedDiffLimits[2].RelSpeedDiff))
                _sccFE.RelSpeedDiffLimits[2].RelSpeedDiff.Value = _sccFE.RelSpeedDiffLimits.BufferedValue[2].RelSpeedDiff.Value;

            // MaxTimeForLimit
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.RelSpeedDiffLimits, _sccFE.RelSpeedDiffLimits[0].MaxTimeForLimit))
                _sccFE.RelSpeedDiffLimits[0].MaxTimeForLimit.Value = _sccFE.RelSpeedDiffLimits.BufferedValue[0].MaxTimeForLimit.Value;

            // Only entries 0 and 1 are merged for MaxTimeForLimit; these are the two that
            // SccLimitsRuleSet computes.
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.RelSpeedDiffLimits, _sccFE.RelSpeedDiffLimits[1].MaxTimeForLimit))
                _sccFE.RelSpeedDiffLimits[1].MaxTimeForLimit.Value = _sccFE.RelSpeedDiffLimits.BufferedValue[1].MaxTimeForLimit.Value;

            //active Limit 2+3
            if (!_sccFE.InputLockFlags.IsLocked(_sccFE.EnableLimit2, _sccFE.EnableLimit2))
                _inOutParamter.Inputs[4].Activated = _inOutParamter.BufferedInputs[4].Activated;

            // Input 5 is the one SccLimitsRuleSet turns off for an inelastic coupling without SSI.
            if (!_sccFE.InputLockFlags.IsLocked(_sccFE.EnableLimit3, _sccFE.EnableLimit3))
                _inOutParamter.Inputs[5].Activated = _inOutParamter.BufferedInputs[5].Activated;

            // AbsSpeedDiffLimits
            if (!_sccFE.ParameterLockFlags.IsLocked(_sccFE.AbsSpeedDiffLimits, _sccFE.AbsSpeedDiffLimits))
                _sccFE.AbsSpeedDiffLimits.Value = _sccFE.AbsSpeedDiffLimits.BufferedValue.Value;

            // Called once after all copies, including when every value was locked and nothing
            // changed.
            _inOutParamter.SetInOutParamterChanged();
        }
    }
}
