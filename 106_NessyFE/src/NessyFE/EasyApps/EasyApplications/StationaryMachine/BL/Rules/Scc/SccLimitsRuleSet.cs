/*
 * Derives the speed cross-check element's relative speed-difference limits and the activation of
 * inputs 4 and 5 from the stationary machine's coupling, mechanical period and encoder types. The
 * constructor applies all rules once, then re-runs them on every ValueChanged of the machine
 * parameters until Dispose removes the handler. Every write goes to BufferedValue or
 * BufferedInputs; SccValueMerger copies those into the live values later. The rule order matters
 * because the limit 2 value is computed from the limit 1 value written just before it.
 */
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.EasyAppStationaryMachineType;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using NessyFE.EasyAppStationaryMachine;
using System;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.SCC
{
    internal sealed class SccLimitsRuleSet : IDisposable
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;
        private readonly SccFE _sccFE;
        private readonly IFunctionBlockInOutParamter _inOutParamter;

        public SccLimitsRuleSet(EasyAppStationaryMachineFE appStationaryMachineFE, SccFE sccFE, IFunctionBlockInOutParamter inOutParamter)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _sccFE = sccFE;
            _inOutParamter = inOutParamter;

            // The rules run before subscribing, so the buffered values are already filled in when
            // the constructor returns.
            ActualizeRules();

            _appStationaryMachineFE.Parameters.ValueChanged += RuleSetParamChanged;
        }

        private void RuleSetParamChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ActualizeRules();
        }

        public void Dispose()
        {
            _appStationaryMachineFE.Parameters.ValueChanged -= RuleSetParamChanged;
        }

        public void ActualizeRules()
        {
            // RuleLimit1 must run before RuleLimit2, which doubles the value RuleLimit1 writes.
            RuleLimit1();
            RuleLimit2();
            RuleMaxLimit2();
            RuleLimit3();
            RuleMaxLimit3();
        }

        private void RuleLimit1()
        {
            // Limit 1 is reset to 25 on every pass, overwriting any other value left in the
            // buffer.
            _sccFE.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.Value = 25;
        }

        private void RuleLimit2()
        {
            // Limit 2 and input 4 are switched off only for an inelastic coupling with no SSI
            // encoder; every other case enables them.
            if (_appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.Inelastic && !IsSsiAvailable())
            {
                _inOutParamter.BufferedInputs[4].Activated = false;
                _sccFE.RelSpeedDiffLimits.BufferedValue[1].RelSpeedDiff.Value = 0;
                return;
            }
            _inOutParamter.BufferedInputs[4].Activated = true;
            // With limit 1 at 25, this gives 2 * 25 = 50.
            _sccFE.RelSpeedDiffLimits.BufferedValue[1].RelSpeedDiff.Value =
                (byte)(2 * _sccFE.RelSpeedDiffLimits.BufferedValue[0].RelSpeedDiff.Value);
        }

        private void RuleMaxLimit2()
        {
            ushort mechanicalPeriod = _appStationaryMachineFE.Parameters.MechanicalPeriod.Value;

            // Stays 0 for any coupling value not matched by the cases below.
            int val = 0;

            switch (_appStationaryMachineFE.Parameters.Coupling.Value)
            {
                case GlbUI_ParametersCouplingValues.Inelastic:
                    val = IsSsiAvailable() ? 16 : 0;
                    break;
                case GlbUI_ParametersCouplingValues.Elastic:
                    // For example, with period 100: 16 + 200 = 216 with SSI, 200 without. Results
                    // are capped at 500.
                    val = IsSsiAvailable() ? Math.Min(500, 16 + 2 * mechanicalPeriod) : Math.Min(500, 2 * mechanicalPeriod);
                    break;
                case GlbUI_ParametersCouplingValues.SwingingElastic:
                    val = IsSsiAvailable() ? Math.Min(500, 16 + 3 * mechanicalPeriod) : Math.Min(500, 3 * mechanicalPeriod);
                    break;
            }
            // Rounds down to a multiple of 4, e.g. period 101 elastic without SSI: 202 - 202 % 4 =
            // 200. This writes the MaxTimeForLimit of entry 0.
            _sccFE.RelSpeedDiffLimits.BufferedValue[0].MaxTimeForLimit.Value = (ushort)(val - val % 4);
        }

        private void RuleLimit3()
        {
            // Same on/off condition as limit 2, applied to input 5 and entry 2.
            if (_appStationaryMachineFE.Parameters.Coupling.Value == GlbUI_ParametersCouplingValues.Inelastic && !IsSsiAvailable())
            {
                _inOutParamter.BufferedInputs[5].Activated = false;
                _sccFE.RelSpeedDiffLimits.BufferedValue[2].RelSpeedDiff.Value = 0;
                return;
            }
            _inOutParamter.BufferedInputs[5].Activated = true;
            // Whenever limit 3 is active, it is fixed at 100.
            _sccFE.RelSpeedDiffLimits.BufferedValue[2].RelSpeedDiff.Value = 100;
        }

        private void RuleMaxLimit3()
        {
            ushort mechanicalPeriod = _appStationaryMachineFE.Parameters.MechanicalPeriod.Value;

            int val = 0;

            switch (_appStationaryMachineFE.Parameters.Coupling.Value)
            {
                case GlbUI_ParametersCouplingValues.Inelastic:
                    val = IsSsiAvailable() ? 8 : 0;
                    break;
                case GlbUI_ParametersCouplingValues.Elastic:
                    // Caps differ with and without SSI: 200 and 150. For example, period 50 with
                    // SSI: 8 + 50 = 58, which rounds down to 56 below.
                    val = IsSsiAvailable() ? Math.Min(200, 8 + mechanicalPeriod) : Math.Min(150, (int)mechanicalPeriod);
                    break;
                case GlbUI_ParametersCouplingValues.SwingingElastic:
                    // Period 120 without SSI gives min(200, 240) = 200.
                    val = IsSsiAvailable() ? Math.Min(300, 8 + 2 * mechanicalPeriod) : Math.Min(200, 2 * mechanicalPeriod);
                    break;
            }
            // Same rounding to a multiple of 4, written to the MaxTimeForLimit of entry 1.
            _sccFE.RelSpeedDiffLimits.BufferedValue[1].MaxTimeForLimit.Value = (ushort)(val - val % 4);
        }

        /// <summary>
        /// Either encoder being SSI counts; both need not be.
        /// </summary>
        private bool IsSsiAvailable()
        {
            return _appStationaryMachineFE.Parameters.Encoder1.Value == GlbUI_ParametersEncoder1Values.Ssi ||
                   _appStationaryMachineFE.Parameters.Encoder2.Value == GlbUI_ParametersEncoder2Values.Ssi;
        }
    }
}
