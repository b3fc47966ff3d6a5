using System.Collections.Generic;

using NessyFE.SpeedCrossCheck.Inputs;
using NessyFE.SpeedCrossCheck.Outputs;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.UIParameters;
using NessyFE.SpeedCrossCheck.Diagspace;

using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;

using Dorreren.LogicEditor.Interfaces;

namespace NessyFE.SpeedCrossCheck.V1
{
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SccFE : FEBase, Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider
  {
    public static readonly FEInfo Info = new FEInfo("SpeedCrossCheck", 3002, new FEVersion(1, 4, 1), true, false);

    private byte _minorVersionForConfigStream = 4;

    public SccFE()
        : base(Info)
    {
      Description = "Speed Cross Check function element:";
      Init();
    }

    #region Inputs
    public SccMotionIn1Input MotionIn1 { get { return (SccMotionIn1Input)Inputs.ByName("MotionIn1"); } }
    public SccMotionIn2Input MotionIn2 { get { return (SccMotionIn2Input)Inputs.ByName("MotionIn2"); } }
    public SccInhibitInInput InhibitIn { get { return (SccInhibitInInput)Inputs.ByName("InhibitIn"); } }
    public SccResetInInput ResetIn { get { return (SccResetInInput)Inputs.ByName("ResetIn"); } }
    public SccEnableLimit2Input EnableLimit2 { get { return (SccEnableLimit2Input)Inputs.ByName("EnableLimit2"); } }
    public SccEnableLimit3Input EnableLimit3 { get { return (SccEnableLimit3Input)Inputs.ByName("EnableLimit3"); } }
    #endregion Inputs

    #region Outputs
    public SccMotionOutOutput MotionOut { get { return (SccMotionOutOutput)Outputs.ByName("MotionOut"); } }
    public SccStatusOutput Status { get { return (SccStatusOutput)Outputs.ByName("Status"); } }
    #endregion Outputs

    #region Parameters
    public SccMotionScalingParam MotionScaling { get { return (SccMotionScalingParam)Parameters.ByName("MotionScaling"); } }
    public SccCompareCtrlParam CompareCtrl { get { return (SccCompareCtrlParam)Parameters.ByName("CompareCtrl"); } }
    public SccAbsSpeedDiffLimitsParam AbsSpeedDiffLimits { get { return (SccAbsSpeedDiffLimitsParam)Parameters.ByName("AbsSpeedDiffLimits"); } }
    public SccRelSpeedDiffLimitsParam RelSpeedDiffLimits { get { return (SccRelSpeedDiffLimitsParam)Parameters.ByName("RelSpeedDiffLimits"); } }
    public SccEc2DelayTimeParam Ec2DelayTime { get { return (SccEc2DelayTimeParam)Parameters.ByName("Ec2DelayTime"); } }
    public SccEc2UpdateTimeParam Ec2UpdateTime { get { return (SccEc2UpdateTimeParam)Parameters.ByName("Ec2UpdateTime"); } }
    #endregion Parameters

    #region UIParameters
    public SccInMotion1UIParam InMotion1 { get { return (SccInMotion1UIParam)UIParameters.ByName("InMotion1"); } }
    public SccInMotion2UIParam InMotion2 { get { return (SccInMotion2UIParam)UIParameters.ByName("InMotion2"); } }
    public SccMotionUIUIParam MotionUI { get { return (SccMotionUIUIParam)UIParameters.ByName("MotionUI"); } }
    #endregion UIParameters

    #region Diagspace
    public new SccDiagspace Diagspace { [System.Diagnostics.DebuggerStepThrough] get { return (SccDiagspace)base.Diagspace; } }
    #endregion Diagspace

    #region Private methods
    protected override IEnumerable<IFEInput> GetInputs()
    {
      yield return new SccMotionIn1Input();
      yield return new SccMotionIn2Input();
      yield return new SccInhibitInInput();
      yield return new SccResetInInput();
      yield return new SccEnableLimit2Input();
      yield return new SccEnableLimit3Input();
    }

    protected override IEnumerable<IFEOutput> GetOutputs()
    {
      yield return new SccMotionOutOutput();
      yield return new SccStatusOutput();
    }

    protected override IEnumerable<IFEParameter> GetParameters()
    {
      yield return new SccMotionScalingParam();
      yield return new SccCompareCtrlParam();
      yield return new SccAbsSpeedDiffLimitsParam();
      yield return new SccRelSpeedDiffLimitsParam();
      yield return new SccEc2DelayTimeParam();
      yield return new SccEc2UpdateTimeParam();
    }

    protected override IEnumerable<IFEUIParameter> GetUIParameters()
    {
      yield return new SccInMotion1UIParam();
      yield return new SccInMotion2UIParam();
      yield return new SccMotionUIUIParam();
    }

    protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
    {
      yield return new FEFunctionIdProtectionArea();
      yield return new FERevisionProtectionArea();
      yield return new FEInputProtectionArea(MotionIn1);
      yield return new FEInputProtectionArea(MotionIn2);
      yield return new FEInputProtectionArea(InhibitIn);
      yield return new FEInputProtectionArea(ResetIn);
      yield return new FEInputProtectionArea(EnableLimit2);
      yield return new FEInputProtectionArea(EnableLimit3);
      yield return new FEAllParametersProtectionArea();
    }

    protected override IFEDiagspace GetDiagspace()
    {
      return new SccDiagspace();
    }
    #endregion Private methods

    #region IDataRecorderValueProvider Members

    IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
    {
      get
      {
        IDataRecorderGroup dataRecorderGroup = new DataRecorderGroup(this);

        yield return new DataRecorderValue(DataRecorderValueType.Int32, this, MotionOut.RelPos, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, string.Format("{0}->{1}", MotionOut.Name, MotionOut.RelPos.Name), string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Position, new CalculateBaseValues(CalculatePositionBaseValuesCallback), new CalculateUnitValues(CalculatePositionUnitValuesCallback), new GetUnitString(GetPositionUnitString));
        yield return new DataRecorderValue(DataRecorderValueType.Int32, this, MotionOut.Speed, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er, string.Format("{0}->{1}", MotionOut.Name, MotionOut.Speed.Name), string.Empty, dataRecorderGroup, DataRecorderVisualizationType.Position, new CalculateBaseValues(CalculateSpeedBaseValuesCallback), new CalculateUnitValues(CalculateSpeedUnitValuesCallback), new GetUnitString(GetSpeedUnitString));
      }
    }

    private string GetSpeedUnitString()
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        return motionAdapter.SelectedSpeedUnitString;
      }
    }

    private string GetPositionUnitString()
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        return motionAdapter.SelectedPositionUnitString;
      }
    }

    private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        foreach (double baseValue in baseValueList)
        {
          yield return motionAdapter.FromNormalizedSpeedValue(baseValue);
        }
      }
    }

    private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        foreach (double baseValue in baseValueList)
        {
          yield return motionAdapter.FromNormalizedPositionValue(baseValue);
        }
      }
    }

    private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        foreach (double unitValue in unitValueList)
        {
          yield return motionAdapter.ToNormalizedRoundedSpeedValue(unitValue);
        }
      }
    }

    private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
    {
      using (Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUI, MotionUI))
      {
        foreach (double unitValue in unitValueList)
        {
          yield return motionAdapter.ToNormalizedRoundedPositionValue(unitValue);
        }
      }
    }

    event System.Action IDataRecorderValueProvider.ValuesChanged
    {
      add { }
      remove { }
    }

    #endregion

    protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, FEVersion feVersionInStream)
    {
      if (feVersionInStream < new FEVersion(1,0,2))
      {
        reader.ReadIntoDeprecated(new IFEUIParameter[] { InMotion1, NameUIParam });
        return;
      }
      else if (feVersionInStream < new FEVersion(1,0,3))
      {
        reader.ReadIntoDeprecated(new IFEUIParameter[] { InMotion1, InMotion2, MotionUI, NameUIParam });
        return;
      }
      else
      {
        base.ReadUIConfigFromCore(reader, feVersionInStream);
        return;
      }
    }

    public override byte MinorVersionForConfigStream
    {
      get { return this._minorVersionForConfigStream; }
    }

    public override void OnLoadedFromConfigStream(Dorreren.FE.Interfaces.FEHeaderData headerData)
    {
      base.OnLoadedFromConfigStream(headerData);

      if (headerData.FunctionId == 3002)
      {
        if (headerData.Version.Major == 1)
        {
          if ((headerData.Version.Minor == 0) || (headerData.Version.Minor == 4))
          {
            _minorVersionForConfigStream = headerData.Version.Minor;
          }
        }
      }
    }
  }
}
