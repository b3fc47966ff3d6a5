/*
 * Keeps the speed cross-check element's buffered configuration in line with the stationary machine
 * app. It covers units, the reset and inhibit inputs, the auto-reset condition, the EC2 sign mode,
 * the EC2 delay and update times, the output mode and the absolute tolerance. The class creates
 * and owns an SccLimitsRuleSet for the relative limits and calls it at the end of each pass.
 * Changes to either the machine's Parameters or its MotionUI re-run every rule, and each pass ends
 * by flagging the buffered in/outputs as changed. Dispose unsubscribes both handlers and disposes
 * the owned limits rule set.
 */
using System;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.SCC;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.EasyAppStationaryMachineType;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Scc
{
    internal sealed class SccRuleSet : IDisposable
    {
        // Eingabebausteine
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;
        private readonly SccFE _sccFE;
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        /// <summary>
        /// Created and disposed by this class; no other reference is kept here.
        /// </summary>
        private readonly SccLimitsRuleSet _sccLimitsRuleSet;

        public SccRuleSet(EasyAppStationaryMachineFE appStationaryMachineFE, SccFE sccFE, IFunctionBlockInOutParamter inOutParamter)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _sccFE = sccFE;
            _inOutParamter = inOutParamter;
            // This must be assigned before ActualizeRules below, which calls into it; otherwise
            // that call would throw NullReferenceException.
            _sccLimitsRuleSet = new SccLimitsRuleSet(appStationaryMachineFE, sccFE, inOutParamter);
            ActualizeRules();
            _appStationaryMachineFE.Parameters.ValueChanged += RuleSetParamChanged;
            // MotionUI is watched as well because RuleUnits copies its units into the element.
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
            _sccLimitsRuleSet.Dispose();
        }

        /// <summary>
        /// The element's own rules run first, then the limits rules, and only after all writes is
        /// the buffered change flagged once.
        /// </summary>
        private void ActualizeRules()
        {
            RuleUnits();
            RuleManualReset();
            RuleInhibitErrorReaction();
            RuleAutomaticResetDependentUponAbsoluteSpeed();
            RuleSpeedCrossCheckSign();
            RuleSpeedCrossCheckSignalPropagationDelayOfMotion2();
            RuleSpeedCrossCheckOnValueAlternation();
            RuleSpeedCrossCheckMotionOut();
            RuleSpeedCrossCheckAbsoluteToleranceLimit();

            _sccLimitsRuleSet.ActualizeRules();

            _inOutParamter.SetBufferedInOutParamterChanged();
        }

        //Units
        private void RuleUnits()
        {
            // The element's buffered axis type, speed unit and position unit mirror the app's
            // MotionUI, so unit edits in the app reach the element on the next merge.
            _sccFE.MotionUI.BufferedValue.MotionScaling.AxisType.Value =
                _appStationaryMachineFE.MotionUI.MotionScaling.AxisType.Value;
            _sccFE.MotionUI.BufferedValue.SpeedUnit.Value =
                _appStationaryMachineFE.MotionUI.SpeedUnit.Value;
            _sccFE.MotionUI.BufferedValue.PositionUnit.Value =
                _appStationaryMachineFE.MotionUI.PositionUnit.Value;
        }

        // immer aktiv
        private void RuleManualReset()
        {
            // Input 3 is the one SccValueMerger pairs with the ResetIn lock flag.
            _inOutParamter.BufferedInputs[3].Activated = true;
        }

        //Fehlerausgang auf Umschaltung mindestens eine Geschwindigkeit
        private void RuleInhibitErrorReaction()
        {
            // The inhibit input is used whenever some automatic error reset is chosen, and is off
            // only for Without.
            _inOutParamter.BufferedInputs[2].Activated = _appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value != GlbUI_ParametersAutomaticErrorResetTypeValues.Without;
        }

        /// <summary>
        /// Writes only the buffered AutoResetCondition; the live value changes when SccValueMerger
        /// merges it and it is not locked.
        /// </summary>
        private void RuleAutomaticResetDependentUponAbsoluteSpeed()
        {
            // Every reset type other than DependsOnAbsoluteSpeed (NoSpeed) maps to WithSpeed, Without
            // included.
            _sccFE.CompareCtrl.BufferedValue.AutoResetCondition.Value = (_appStationaryMachineFE.Parameters.AutomaticErrorResetType.Value == GlbUI_ParametersAutomaticErrorResetTypeValues.DependsOnAbsoluteSpeed)
                    ? SccCompareCtrlAutoResetConditionValues.NoSpeed
                    : SccCompareCtrlAutoResetConditionValues.WithSpeed;
        }

        // Vorzeichengleichlauf
        private void RuleSpeedCrossCheckSign()
        {
            // Only inelastic coupling can select the signed mode. The SSI test matches
            // SccLimitsRuleSet.IsSsiAvailable.
            if (_appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.Inelastic)
            {
                _sccFE.CompareCtrl.BufferedValue.CompareEc2Mode.Value =
                    (_appStationaryMachineFE.Parameters.Encoder1.Value == GlbUI_ParametersEncoder1Values.Ssi ||
                     _appStationaryMachineFE.Parameters.Encoder2.Value == GlbUI_ParametersEncoder2Values.Ssi)
                        ? SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned
                        : SccCompareCtrlCompareEc2ModeValues.Ec2Signed;
            }
            else
            {
                // Elastic and swinging-elastic couplings always compare unsigned, whatever the
                // encoders.
                _sccFE.CompareCtrl.BufferedValue.CompareEc2Mode.Value = SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned;

            }

        }

        private void RuleSpeedCrossCheckAbsoluteToleranceLimit()
        {
            // The tolerance is three times the acquisition resolution, e.g. resolution 10 gives
            // 30. Any fractional part is cut off by the ushort cast.
            _sccFE.AbsSpeedDiffLimits.BufferedValue.Value = (ushort)(3d * _appStationaryMachineFE.Parameters.SpeedAquesitionResolution.Value);
        }

        // Signalausbreitungsverzögerung Motor2 (EC2)
        private void RuleSpeedCrossCheckSignalPropagationDelayOfMotion2()
        {
            //0,01 ms
            _sccFE.Ec2DelayTime.BufferedValue.Value = 0;
        }

        // Geschätzte Aktualisierverzeit(EC2)
        private void RuleSpeedCrossCheckOnValueAlternation()
        {
            //0,01 ms
            _sccFE.Ec2UpdateTime.BufferedValue.Value = 0;
        }

        // Motor-Aus bei Abweichung
        private void RuleSpeedCrossCheckMotionOut()
        {
            //immer Motor-Aus bei Abweichung
            _sccFE.CompareCtrl.BufferedValue.OutputMode.Value = SccCompareCtrlOutputModeValues.Motionin1;
        }
    }
}
