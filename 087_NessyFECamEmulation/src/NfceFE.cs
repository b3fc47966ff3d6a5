using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.DataRecorderValues;
using NessyFE.CamEmulation.Inputs;
using NessyFE.CamEmulation.Outputs;
using NessyFE.CamEmulation.Parameters;
using NessyFE.CamEmulation.UIParameters;
using NessyFE.CamEmulation.Diagspace;
using Dorreren.LogicEditor.Interfaces;
using System.Collections.Generic;
using Dorreren.FE.Common;
using Dorreren.FE.ExtensionPackages.Types;

namespace NessyFE.CamEmulation
{
  /// <summary>
  /// FE "CamEmulation".
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class NfceFE : FEBase, IDataRecorderValueProvider
  {   
    
    /// <summary>
    /// FE info for the FE "CamEmulation".
    /// </summary>
    public static readonly FEInfo Info = new FEInfo("CamEmulation", 3017, new FEVersion(1, 0, 2), true, false);
    
    /// <summary>
    /// Default constructor for the FE "CamEmulation"
    /// </summary>
    public NfceFE()
      : base(Info)
    {
      Description = "Todo\n";
      Init();
    }
    
    /// <summary>
    /// Input "MotionIn" of type DMon.XMonMotionBase
    /// </summary>
    public NfceMotionInInput MotionIn
    {
      get
      {
        return (NfceMotionInInput)Inputs.ByName("MotionIn");
      }
    }
    
    /// <summary>
    /// Input "DriveReleased" of type Bool8
    /// </summary>
    public NfceDriveReleasedInput DriveReleased
    {
      get
      {
        return (NfceDriveReleasedInput)Inputs.ByName("DriveReleased");
      }
    }
    
    /// <summary>
    /// Input "Reset" of type Bool8
    /// </summary>
    public NfceResetInput Reset
    {
      get
      {
        return (NfceResetInput)Inputs.ByName("Reset");
      }
    }
    
    /// <summary>
    /// Output "Upstroke" of type Bool8
    /// </summary>
    public NfceUpstrokeOutput Upstroke
    {
      get
      {
        return (NfceUpstrokeOutput)Outputs.ByName("Upstroke");
      }
    }
    
    /// <summary>
    /// Output "Top" of type Bool8
    /// </summary>
    public NfceTopOutput Top
    {
      get
      {
        return (NfceTopOutput)Outputs.ByName("Top");
      }
    }
    
    /// <summary>
    /// Output "OverrunStatus" of type Bool8
    /// </summary>
    public NfceOverrunStatusOutput OverrunStatus
    {
      get
      {
        return (NfceOverrunStatusOutput)Outputs.ByName("OverrunStatus");
      }
    }
    
    /// <summary>
    /// Parameter "MotionScaling" of type DMon.XMotionScaling
    /// </summary>
    public NfceMotionScalingParam MotionScaling
    {
      get
      {
        return (NfceMotionScalingParam)Parameters.ByName("MotionScaling");
      }
    }
    
    /// <summary>
    /// Parameter "UpstrokeStartPosition" of type FENumericType^short^
    /// </summary>
    public NfceUpstrokeStartPositionParam UpstrokeStartPosition
    {
      get
      {
        return (NfceUpstrokeStartPositionParam)Parameters.ByName("UpstrokeStartPosition");
      }
    }
    
    /// <summary>
    /// Parameter "TopStartPosition" of type FENumericType^short^
    /// </summary>
    public NfceTopStartPositionParam TopStartPosition
    {
      get
      {
        return (NfceTopStartPositionParam)Parameters.ByName("TopStartPosition");
      }
    }
    
    /// <summary>
    /// Parameter "TopEndPosition" of type FENumericType^short^
    /// </summary>
    public NfceTopEndPositionParam TopEndPosition
    {
      get
      {
        return (NfceTopEndPositionParam)Parameters.ByName("TopEndPosition");
      }
    }
    
    /// <summary>
    /// Parameter "EnableOverrunMonitoring" of type FENumericType^byte^
    /// </summary>
    public NfceEnableOverrunMonitoringParam EnableOverrunMonitoring
    {
      get
      {
        return (NfceEnableOverrunMonitoringParam)Parameters.ByName("EnableOverrunMonitoring");
      }
    }
    
    /// <summary>
    /// UI Parameter "InMotion1" of type Int16
    /// </summary>
    public NfceInMotion1UIParam InMotion1
    {
      get
      {
        return (NfceInMotion1UIParam)UIParameters.ByName("InMotion1");
      }
    }
    
    /// <summary>
    /// UI Parameter "MotionUI" of type DMon.XMotionUI
    /// </summary>
    public NfceMotionUIUIParam MotionUI
    {
      get
      {
        return (NfceMotionUIUIParam)UIParameters.ByName("MotionUI");
      }
    }
    
    /// <summary>
    /// UI Parameter "AckUpstrokeAndTopUI" of type Bool8
    /// </summary>
    public NfceAckUpstrokeAndTopUIUIParam AckUpstrokeAndTopUI
    {
      get
      {
        return (NfceAckUpstrokeAndTopUIUIParam)UIParameters.ByName("AckUpstrokeAndTopUI");
      }
    }

    /// <summary>
    /// Overridden getter method "Diagspace" to return derived type.
    /// </summary>
    public new NfceDiagspace Diagspace
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return (NfceDiagspace)base.Diagspace;
      }
    }
    
    /// <summary>
    /// Overridden GetInputs
    /// </summary>
    /// <returns>A list of inputs, never null</returns>
    protected override IEnumerable<IFEInput> GetInputs()
    {
      yield return new NfceMotionInInput();
      yield return new NfceDriveReleasedInput();
      yield return new NfceResetInput();
    }
    
    /// <summary>
    /// Overridden GetOutputs
    /// </summary>
    /// <returns>A list of outputs, never null</returns>
    protected override IEnumerable<IFEOutput> GetOutputs()
    {
      yield return new NfceUpstrokeOutput();
      yield return new NfceTopOutput();
      yield return new NfceOverrunStatusOutput();
    }
    
    /// <summary>
    /// Overridden GetParameters
    /// </summary>
    /// <returns>A list of parameters, never null</returns>
    protected override IEnumerable<IFEParameter> GetParameters()
    {
      yield return new NfceMotionScalingParam();
      yield return new NfceUpstrokeStartPositionParam();
      yield return new NfceTopStartPositionParam();
      yield return new NfceTopEndPositionParam();
      yield return new NfceEnableOverrunMonitoringParam();
    }
    
    /// <summary>
    /// Overridden GetUIParameters
    /// </summary>
    /// <returns>A list of UIParameters, never null</returns>
    protected override IEnumerable<IFEUIParameter> GetUIParameters()
    {
      yield return new NfceInMotion1UIParam();
      yield return new NfceMotionUIUIParam();
      yield return new NfceAckUpstrokeAndTopUIUIParam();
    }

    /// <summary>
    /// Overridden GetProtectionAreas
    /// </summary>
    /// <returns>A list of protection areas, never null</returns>
    protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
    {
      yield return new Dorreren.FE.FE.ProtectionAreas.FEFunctionIdProtectionArea();
      yield return new Dorreren.FE.FE.ProtectionAreas.FERevisionProtectionArea();
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(MotionIn);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(DriveReleased);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(Reset);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.Scaling", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.Scaling));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.Axis", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.Axis));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.MaxSampleAge", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.MaxSampleAge));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.WrapAround.Period", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.WrapAround.Offset", MotionScaling, () => MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("UpstrokeStartPosition", UpstrokeStartPosition, () => UpstrokeStartPosition);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("TopStartPosition", TopStartPosition, () => TopStartPosition);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("TopEndPosition", TopEndPosition, () => TopEndPosition);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("EnableOverrunMonitoring", EnableOverrunMonitoring, () => EnableOverrunMonitoring);
    }

    /// <summary>
    /// Overridden GetDiagspace
    /// </summary>
    /// <returns>The diagspace, never null</returns>
    protected override IFEDiagspace GetDiagspace()
    {
      return new NfceDiagspace();
    }

    IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
    {
      get
      {
        var values = new DataRecorderGroup(this);
        yield return new DataRecorderValue(DataRecorderValueType.BaseValueType, this, Upstroke, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Bool_24er, Upstroke.Name, string.Empty, values);
        yield return new DataRecorderValue(DataRecorderValueType.BaseValueType, this, Top, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Bool_24er, Top.Name, string.Empty, values);
        yield return new DataRecorderValue(DataRecorderValueType.BaseValueType, this, OverrunStatus, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Bool_24er, OverrunStatus.Name, string.Empty, values);
      }
    }

    event System.Action IDataRecorderValueProvider.ValuesChanged { add { } remove { } }
  }
}
