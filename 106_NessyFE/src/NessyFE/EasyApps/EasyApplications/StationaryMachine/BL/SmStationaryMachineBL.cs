/*
 * Ties a stationary-machine element to three companion elements (scc, sdm, ss) and their in/out
 * parameter blocks. The constructor derives encoder types and resolution from the connected values
 * and records whether that changed anything. It then builds four rule sets through
 * FactoryFunctions and subscribes to the expert-mode change and the static adopt-all event. Both
 * events push proposed values into the companion elements through the value mergers, as does
 * Dispose when expert mode is off. Dispose removes both subscriptions and releases all four rule
 * sets.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Scc;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sdm;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Ss;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.Factory;
using NessyFE.SafeStop;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedDirMon;
using NessyFETypes.EasyAppStationaryMachineType;
using System;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
  internal sealed class SmStationaryMachineBL : IDisposable
  {
    private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
    private readonly SccFE _sccFE;
    private readonly IFunctionBlockInOutParamter _sccInOutParamter;
    private readonly SdmFE _sdmFE;
    private readonly IFunctionBlockInOutParamter _sdmInOutParamter;
    private readonly SSFE _ssFE;
    private readonly IFunctionBlockInOutParamter _ssInOutParamter;
    private IDisposable _sccRulesDisposable;
    private IDisposable _sdmRulesDisposable;
    private IDisposable _ssRulesDisposable;
    private IDisposable _smRulesDisposable;
    private readonly IFunctionBlockInOutParamter _boolToUnitInOutParameter;
    private readonly IFunctionBlockInOutParamter _tempInOutUintToBool;

    public SmStationaryMachineBL(EasyAppStationaryMachineFE stationaryMachineFE, SccFE sccFE,
      IFunctionBlockInOutParamter sccInOutParamter, SdmFE sdmFE, IFunctionBlockInOutParamter sdmInOutParamter, SSFE ssFE,
      IFunctionBlockInOutParamter ssInOutParamter, IFunctionBlockInOutParamter boolToUnitInOutParameter, IFunctionBlockInOutParamter tempInOutUintToBool)
    {
      _stationaryMachineFE = stationaryMachineFE;
      _sccFE = sccFE;
      _sccInOutParamter = sccInOutParamter;
      _sdmFE = sdmFE;
      _sdmInOutParamter = sdmInOutParamter;
      _ssFE = ssFE;
      _ssInOutParamter = ssInOutParamter;
      _boolToUnitInOutParameter = boolToUnitInOutParameter;
      _tempInOutUintToBool = tempInOutUintToBool;

      // Starts as true; PrepareStationaryMachine clears it only when encoder types and resolution
      // end up equal to the values it read before changing them.
      IsEncoderConfigDifferent = true;

      PrepareStationaryMachine();
      _stationaryMachineFE.Parameters.ExpertMode.ValueChanged += OnExpertModeOnValueChanged;
      // The event is static, so this instance stays referenced from it until Dispose removes the
      // handler.
      BaseFeConfigViewModel.AdoptAllValuesEvent += MergeProposalValuesToNativeFunctionElements;
    }

    /// <summary>
    /// Runs on any change of expert mode, whether it is switched on or off.
    /// </summary>
    private void OnExpertModeOnValueChanged(object sender, ValueChangedEventArgs args)
    {
      ApplyProposedValues();
    }
    /// <summary>
    /// Clears input, parameter and UI-parameter lock flags of all three elements before merging;
    /// the adopt-all event reaches the merge directly, without this unlocking.
    /// </summary>
    private void ApplyProposedValues()
    {
      // scc
      _sccFE.InputLockFlags.UnlockAll();
      _sccFE.ParameterLockFlags.UnlockAll();
      _sccFE.UIParameterLockFlags.UnlockAll();

      // sdm
      _sdmFE.InputLockFlags.UnlockAll();
      _sdmFE.ParameterLockFlags.UnlockAll();
      _sdmFE.UIParameterLockFlags.UnlockAll();

      // ss
      _ssFE.InputLockFlags.UnlockAll();
      _ssFE.ParameterLockFlags.UnlockAll();
      _ssFE.UIParameterLockFlags.UnlockAll();
      
      MergeProposalValuesToNativeFunctionElements();
    }

    public bool IsEncoderConfigDifferent { get; set;  }
    private void PrepareStationaryMachine()
    {
      GlbUI_ParametersEncoder1Values encoderValue1 = _stationaryMachineFE.Parameters.Encoder1.Value;
      GlbUI_ParametersEncoder2Values encoderValue2 = _stationaryMachineFE.Parameters.Encoder2.Value;
      // A stored resolution of 0 is treated as 1 for the later comparison, so stored 0 with
      // connected 1 counts as unchanged.
      double resolution = _stationaryMachineFE.Parameters.SpeedAquesitionResolution.Value == 0 ? 1: _stationaryMachineFE.Parameters.SpeedAquesitionResolution.Value;

      // A connected Ssi encoder maps to Ssi; every other connected value maps to Other.
      _stationaryMachineFE.Parameters.Encoder1.Value = _stationaryMachineFE.Parameters.ConnectedEncoder1.Value == GlbUI_ParametersConnectedEncoder1Values.Ssi ? GlbUI_ParametersEncoder1Values.Ssi : GlbUI_ParametersEncoder1Values.Other;
      _stationaryMachineFE.Parameters.Encoder2.Value = _stationaryMachineFE.Parameters.ConnectedEncoder2.Value == GlbUI_ParametersConnectedEncoder2Values.Ssi ? GlbUI_ParametersEncoder2Values.Ssi : GlbUI_ParametersEncoder2Values.Other;

      // Buffers the MotionUI and Parameters values after the encoder types are set but before the
      // resolution is overwritten.
      ApplyStationaryMachineRuleSet(resolution);
    
      _stationaryMachineFE.Parameters.SpeedAquesitionResolution.Value = _stationaryMachineFE.Parameters.ConnectedSpeedAquesitionResolution.Value;

      // With no Ssi encoder on either channel, the propagation delay of motion 2 is forced to 0.
      if (_stationaryMachineFE.Parameters.Encoder1.Value != GlbUI_ParametersEncoder1Values.Ssi
          && _stationaryMachineFE.Parameters.Encoder2.Value != GlbUI_ParametersEncoder2Values.Ssi)
      {
        _stationaryMachineFE.Parameters.SignalProgagationDelayOfMotion2.Value = 0;
      }
      

      // Compares the values captured before normalization with the results; e.g. Encoder1 was
      // Other and connected is Ssi, so the flag stays true.
      if (encoderValue1.Equals(_stationaryMachineFE.Parameters.Encoder1.Value) &&
          encoderValue2.Equals(_stationaryMachineFE.Parameters.Encoder2.Value) &&
          resolution.Equals(_stationaryMachineFE.Parameters.SpeedAquesitionResolution.Value))
      {
        IsEncoderConfigDifferent = false;
      }

      // Rule sets are built only after the parameters are normalized; each returned handle is kept
      // for Dispose.
      _sccRulesDisposable = FactoryFunctions.BuildUpSccRules(_stationaryMachineFE, _sccFE, _sccInOutParamter);
      _sdmRulesDisposable = FactoryFunctions.BuildUpSdmRules(_stationaryMachineFE, _sdmFE, _sdmInOutParamter,_boolToUnitInOutParameter, _tempInOutUintToBool);
      _ssRulesDisposable = FactoryFunctions.BuildUpSsRules(_stationaryMachineFE, _ssFE, _ssInOutParamter);
      _smRulesDisposable = FactoryFunctions.BuildUpSmRules(_stationaryMachineFE);
    }

    private void ApplyStationaryMachineRuleSet(double oldSpeedAquesitionVal)
    {

      _stationaryMachineFE.MotionUI.CreateBufferedValue();
      _stationaryMachineFE.Parameters.CreateBufferedValue();
    }

    /// <summary>
    /// New mergers are created on every call and run in the order scc, sdm, ss.
    /// </summary>
    public void MergeProposalValuesToNativeFunctionElements()
    {
      var sccMerger = new SccValueMerger(_sccFE, _sccInOutParamter);
      sccMerger.Merge();

      var sdmMerger = new SdmValueMerger(_sdmFE, _sdmInOutParamter);
      sdmMerger.Merge();

      var ssMerger = new SsValueMerger(_ssFE, _ssInOutParamter);
      ssMerger.Merge();
    }

    public void Dispose()
    {
      BaseFeConfigViewModel.AdoptAllValuesEvent -= MergeProposalValuesToNativeFunctionElements;
      // Outside expert mode, proposed values are merged one last time, after the adopt-all handler
      // is removed and before the rule sets are released.
      if (!_stationaryMachineFE.Parameters.ExpertMode.Value)
      {
        MergeProposalValuesToNativeFunctionElements();
      }
      _stationaryMachineFE.Parameters.ExpertMode.ValueChanged -= OnExpertModeOnValueChanged; ;
      // Rule sets are released last, so they are still active during the final merge.
      _sccRulesDisposable.Dispose();
      _sdmRulesDisposable.Dispose();
      _ssRulesDisposable.Dispose();
      _smRulesDisposable.Dispose();
    }
  }
}
