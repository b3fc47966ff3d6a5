using System;
using System.Linq;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.FE;
using NessyFE.PositionCrossCheck.Parameters;

namespace NessyFE.PositionCrossCheck
{
  using Dorreren.FE.FE.ProtectionAreas;
  using NessyFETypes.DMonUIExtendedMotionTypes;
  using Norvatec.Nessy.Misc.Utils;
  using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
  using Dorreren.LogicEditor.Interfaces;

  /// <summary>
  /// Position crosscheck by comparison of two signal paths.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public partial class NFpccFE : FEBase, IDisposable, IFEWithSpecialInterestForConfigDialog, IDataRecorderValueProvider
  {
    /// <summary>
    /// Info instance that defines static data of this FE.
    /// </summary>
    public static readonly FEInfo Info = new FEInfo("PositionCrossCheck", 3003, new FEVersion(1, 0, 0), true, false);

    ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater;

    public void Dispose()
    {
      this.MotionUI.MotionScaling.Axis.ValueChanged -= MotionUIAxisOnValueChanged;
      this.MotionUI.MotionScaling.Scaling.ValueChanged -= MotionUIScalingOnValueChanged;
      this.MotionUI.MotionScaling.MaxSampleAge.ValueChanged -= MotionUIMaxSampleAgeOnValueChanged;
      this.MotionUI.MotionScaling.WrapAround.ValueChanged -= MotionUIWrapAroundOnValueChanged;
      this.InMotion1.ValueChanged -= InMotion1_ValueChanged;
      this.InMotion2.ValueChanged -= InMotion2_ValueChanged;
      this.CheckMode.DelayMode.ValueChanged -= DelayMode_ValueChanged;
    }

    void IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(IFunctionBlock functionBlock, IFEBase original)
    {
      var originalFE = (NFpccFE)original;
      _uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(originalFE._uiSignalPathConfigurationCompatibilityChecksumUpdater);
    }

    internal void SetMotionInDelayParams()
    {
      var lcycleTime = this.LogicCycleTime * 1024;
      if (this.CheckMode.DelayMode.Value == false)
      {
        this.MotionIn1Delay.Value = 0;
        this.MotionIn2Delay.Value = 0;
      }
      else
      {
        long diff;
        if (this.MotionScalingIn1.MaxSampleAge.Value < this.MotionScalingIn2.MaxSampleAge.Value)
        {

          diff = (this.MotionScalingIn2.MaxSampleAge.Value - this.MotionScalingIn1.MaxSampleAge.Value) / lcycleTime * lcycleTime;
          this.MotionIn1Delay.Value = (ushort)Math.Min(diff, 16 * lcycleTime);
          this.MotionIn2Delay.Value = 0;
        }
        else
        {
          this.MotionIn1Delay.Value = 0;
          diff = (this.MotionScalingIn1.MaxSampleAge.Value - this.MotionScalingIn2.MaxSampleAge.Value) / lcycleTime * lcycleTime;
          this.MotionIn2Delay.Value = (ushort)Math.Min(diff, 16 * lcycleTime);
        }
      }
    }

    protected override object CloneCore()
    {
      var fe = (NFpccFE)base.CloneCore();
      fe.AfterInit();
      return fe;
    }

    protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
    {
      if (feVersionInStream.Build == 0 || feVersionInStream >= new FEVersion(1, 0, 3))
      {
        // in FE version >= 1.0.3 use new pattern for ui parameters
        var serializableUIParams = GetSerializableUIParams();
        reader.ReadIntoDeprecated(serializableUIParams);
      }
    }

    /// <inheritdoc/>
    protected override void WriteUIConfigToCore(NessyStreamWriter writer)
    {
      var serializableUIParams = GetSerializableUIParams();
      writer.WriteFromDeprecated(serializableUIParams);
    }

    private void CheckMode_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      UpdateMotionTypeDueToCheckMode();
    }

    private void DelayMode_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      SetMotionInDelayParams();
    }

    private System.Collections.Generic.IEnumerable<IFEUIParameter> GetSerializableUIParams()
    {
      return this.UIParameters.Where(uiParam => uiParam != this.UISignalPathConfigurationCompatibilityChecksum);
    }

    private void InMotion1_ValueChanged(object sender, ValueChangedEventArgs e)
    {
      this.MotionScalingIn1.Axis.AxisType.Value = this.InMotion1.MotionScaling.Axis.AxisType.Value;
      this.MotionScalingIn1.Scaling.SpeedFactor.Value = this.InMotion1.MotionScaling.Scaling.SpeedFactor.Value;
      this.MotionScalingIn1.Scaling.PosFactor.Value = this.InMotion1.MotionScaling.Scaling.PosFactor.Value;
      this.MotionScalingIn1.MaxSampleAge.Value = this.InMotion1.MotionScaling.MaxSampleAge.Value;
      this.MotionScalingIn1.WrapAround.Period.Value = this.InMotion1.MotionScaling.WrapAround.Period.Value;
      this.MotionScalingIn1.WrapAround.Offset.Value = this.InMotion1.MotionScaling.WrapAround.Offset.Value;
    }

    private void InMotion2_ValueChanged(object sender, ValueChangedEventArgs e)
    {
      this.MotionScalingIn2.Axis.AxisType.Value = this.InMotion2.MotionScaling.Axis.AxisType.Value;
      this.MotionScalingIn2.Scaling.SpeedFactor.Value = this.InMotion2.MotionScaling.Scaling.SpeedFactor.Value;
      this.MotionScalingIn2.Scaling.PosFactor.Value = this.InMotion2.MotionScaling.Scaling.PosFactor.Value;
      this.MotionScalingIn2.MaxSampleAge.Value = this.InMotion2.MotionScaling.MaxSampleAge.Value;
      this.MotionScalingIn2.WrapAround.Period.Value = this.InMotion2.MotionScaling.WrapAround.Period.Value;
      this.MotionScalingIn2.WrapAround.Offset.Value = this.InMotion2.MotionScaling.WrapAround.Offset.Value;
    }

    private void MotionUIAxisOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      this.MotionScalingOut.Axis.AxisType.Value = this.MotionUI.MotionScaling.Axis.AxisType.Value;
    }

    private void MotionUIMaxSampleAgeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      this.MotionScalingOut.MaxSampleAge.Value = this.MotionUI.MotionScaling.MaxSampleAge.Value;
    }

    private void MotionUIScalingOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      this.MotionScalingOut.Scaling.SpeedFactor.Value = this.MotionUI.MotionScaling.Scaling.SpeedFactor.Value;
      this.MotionScalingOut.Scaling.PosFactor.Value = this.MotionUI.MotionScaling.Scaling.PosFactor.Value;
    }

    private void MotionUIWrapAroundOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
    {
      this.MotionScalingOut.WrapAround.Period.Value = this.MotionUI.MotionScaling.WrapAround.Period.Value;
      this.MotionScalingOut.WrapAround.Offset.Value = this.MotionUI.MotionScaling.WrapAround.Offset.Value;
    }

    private void UpdateMotionTypeDueToCheckMode()
    {
      if (this.CheckMode.CheckMode.Value == NFpccCheckModeCheckModeValues.RelativePositionOnly)
      {
        // relative only
        this.MotionUI.MotionType.MotionType.Value = GlbUI_MotionTypeMotionTypeValues.RelativePosition;
      }
      else
      {
        // Absolute and both
        this.MotionUI.MotionType.MotionType.Value = GlbUI_MotionTypeMotionTypeValues.AbsolutePosition;
      }
    }
    public NFpccFE() : base(Info)
    {
      Description = "Position Cross Check Nessy Function Block:\n";
      this.Init();
      AfterInit();
    }

    private void AfterInit()
    {
      UpdateMotionTypeDueToCheckMode();
      this.MotionUI.MotionScaling.Axis.ValueChanged += MotionUIAxisOnValueChanged;
      this.MotionUI.MotionScaling.Scaling.ValueChanged += MotionUIScalingOnValueChanged;
      this.MotionUI.MotionScaling.MaxSampleAge.ValueChanged += MotionUIMaxSampleAgeOnValueChanged;
      this.MotionUI.MotionScaling.WrapAround.ValueChanged += MotionUIWrapAroundOnValueChanged;
      this.InMotion1.ValueChanged += InMotion1_ValueChanged;
      this.InMotion2.ValueChanged += InMotion2_ValueChanged;
      this.CheckMode.DelayMode.ValueChanged += DelayMode_ValueChanged;
      this.CheckMode.CheckMode.ValueChanged += CheckMode_ValueChanged;
      _uiSignalPathConfigurationCompatibilityChecksumUpdater = new ConfigurationCompatibilityChecksumUpdater(this, this.UISignalPathConfigurationCompatibilityChecksum);
    }
  }
}
