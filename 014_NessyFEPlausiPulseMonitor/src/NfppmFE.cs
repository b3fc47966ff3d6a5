using System;
using System.CodeDom.Compiler;
using System.Linq;

using Dorreren.FE.FE;
using Dorreren.FE.ExtensionPackages.Types;

using NessyFE.PlausiPulseMonitor.Diagspace;
using NessyFE.PlausiPulseMonitor.Inputs;
using NessyFE.PlausiPulseMonitor.Outputs;
using NessyFE.PlausiPulseMonitor.Parameters;
using NessyFE.PlausiPulseMonitor.UIParameters;

namespace NessyFE.PlausiPulseMonitor
{
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class NfppmFE : Dorreren.FE.FE.FEBase, Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog
  {
    public static readonly FEInfo Info = new FEInfo("PlausiPulseMonitor", 3007, new Dorreren.FE.Interfaces.FEVersion(1, 0, 8), true, false);

      public NfppmFE()
        : base(Info)
    {
      Description  = "Plausi Pulse Check function element:";
      Init();
      AfterInit();
    }

    private Dorreren.FE.Common.BL.ConfigurationCompatibilityChecksumUpdater _uiSignalPathConfigurationCompatibilityChecksumUpdater; /* FE Facet UpdateUISignalPathConfigurationCompatibilityChecksumBL */

    private void AfterInit()
    {
      /* <FE Facet UpdateUISignalPathConfigurationCompatibilityChecksumBL> */
      _uiSignalPathConfigurationCompatibilityChecksumUpdater = new Dorreren.FE.Common.BL.ConfigurationCompatibilityChecksumUpdater(this, UISignalPathConfigurationCompatibilityChecksum);
      /* </FE Facet UpdateUISignalPathConfigurationCompatibilityChecksumBL> */
    }

    #region Inputs/OutputsZparamUIparam

    #region Input MotionIn

      public NfppmMotionInInput MotionIn
    {
        get
        {
            return (NfppmMotionInInput)Inputs.ByName("MotionIn");
        }
    }
    #endregion
    #region Input PlausiPulse1

      public NfppmPlausiPulse1Input PlausiPulse1
    {
        get
        {
            return (NfppmPlausiPulse1Input)Inputs.ByName("PlausiPulse1");
        }
    }
    #endregion
    #region Input PlausiPulse2

      public NfppmPlausiPulse2Input PlausiPulse2
    {
        get
        {
            return (NfppmPlausiPulse2Input)Inputs.ByName("PlausiPulse2");
        }
    }
    #endregion
    #region Input ErrorReset

      public NfppmErrorResetInput ErrorReset
    {
        get
        {
            return (NfppmErrorResetInput)Inputs.ByName("ErrorReset");
        }
    }
    #endregion
    #region Input InhibitErrorMessage

      public NfppmInhibitErrorMessageInput InhibitErrorMessage
    {
        get
        {
            return (NfppmInhibitErrorMessageInput)Inputs.ByName("InhibitErrorMessage");
        }
    }
    #endregion
    #region Output MotionOut

      public NfppmMotionOutOutput MotionOut
    {
        get
        {
            return (NfppmMotionOutOutput)Outputs.ByName("MotionOut");
        }
    }
    #endregion
    #region Output MonitorStatus

      public NfppmMonitorStatusOutput MonitorStatus
    {
        get
        {
            return (NfppmMonitorStatusOutput)Outputs.ByName("MonitorStatus");
        }
    }
    #endregion
    #region Output PositionCheckDone

      public NfppmPositionCheckDoneOutput PositionCheckDone
    {
        get
        {
            return (NfppmPositionCheckDoneOutput)Outputs.ByName("PositionCheckDone");
        }
    }
    #endregion
    #region Output AllEdgesChecked

      public NfppmAllEdgesCheckedOutput AllEdgesChecked
    {
        get
        {
            return (NfppmAllEdgesCheckedOutput)Outputs.ByName("AllEdgesChecked");
        }
    }
    #endregion
    #region Param MotionScaling

      public NfppmMotionScalingParam MotionScaling
    {
        get
        {
            return (NfppmMotionScalingParam)Parameters.ByName("MotionScaling");
        }
    }
    #endregion
    #region Param ParamBitField

      public NfppmParamBitFieldParam ParamBitField
    {
        get
        {
            return (NfppmParamBitFieldParam)Parameters.ByName("ParamBitField");
        }
    }
    #endregion
    #region Param PulseWidth

      public NfppmPulseWidthParam PulseWidth
    {
        get
        {
            return (NfppmPulseWidthParam)Parameters.ByName("PulseWidth");
        }
    }
    #endregion
    #region Param EdgeTolerance

      public NfppmEdgeToleranceParam EdgeTolerance
    {
        get
        {
            return (NfppmEdgeToleranceParam)Parameters.ByName("EdgeTolerance");
        }
    }
    #endregion
    #region Param PulseInterval

      public NfppmPulseIntervalParam PulseInterval
    {
        get
        {
            return (NfppmPulseIntervalParam)Parameters.ByName("PulseInterval");
        }
    }
    #endregion
    #region Param Pulse2PositionOffset

      public NfppmPulse2PositionOffsetParam Pulse2PositionOffset
    {
        get
        {
            return (NfppmPulse2PositionOffsetParam)Parameters.ByName("Pulse2PositionOffset");
        }
    }
    #endregion
    #region Param MaxTimeUntilNextEdge

      public NfppmMaxTimeUntilNextEdgeParam MaxTimeUntilNextEdge
    {
        get
        {
            return (NfppmMaxTimeUntilNextEdgeParam)Parameters.ByName("MaxTimeUntilNextEdge");
        }
    }
    #endregion
    #region Param MinPositionChangeAfterEdge

      public NfppmMinPositionChangeAfterEdgeParam MinPositionChangeAfterEdge
    {
        get
        {
            return (NfppmMinPositionChangeAfterEdgeParam)Parameters.ByName("MinPositionChangeAfterEdge");
        }
    }
    #endregion
    #region Param MaxEdgeAge

      public NfppmMaxEdgeAgeParam MaxEdgeAge
    {
        get
        {
            return (NfppmMaxEdgeAgeParam)Parameters.ByName("MaxEdgeAge");
        }
    }
    #endregion
    #region Param EdgeOccurenceFaultTolerance

      public NfppmEdgeOccurenceFaultToleranceParam EdgeOccurenceFaultTolerance
    {
        get
        {
            return (NfppmEdgeOccurenceFaultToleranceParam)Parameters.ByName("EdgeOccurenceFaultTolerance");
        }
    }
    #endregion
    #region Param ReliabilityFlagZeroTime

      public NfppmReliabilityFlagZeroTimeParam ReliabilityFlagZeroTime
    {
        get
        {
            return (NfppmReliabilityFlagZeroTimeParam)Parameters.ByName("ReliabilityFlagZeroTime");
        }
    }
    #endregion
    #region Param InMotion1

      public NfppmInMotion1UIParam InMotion1
      {
        get
        {
            return (NfppmInMotion1UIParam)UIParameters.ByName("InMotion1");
        }
      }
    #endregion
    #region Param MotionUI

      public NfppmMotionUIUIParam MotionUI
      {
        get
        {
            return (NfppmMotionUIUIParam)UIParameters.ByName("MotionUI");
        }
      }
    #endregion
    #region Param UISignalPathConfigurationCompatibilityChecksum

      public NfppmUISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum
      {
        get
        {
            return (NfppmUISignalPathConfigurationCompatibilityChecksumUIParam)UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");
        }
      }
    #endregion

    #endregion

    #region Diagspace

    public NfppmDiagspace Diagspace
    {
      [System.Diagnostics.DebuggerStepThrough]
      get { return (NfppmDiagspace)base.Diagspace; }
    }

    #endregion

    #region GetInputs/Outputs/Parameters/UIParameters/ProtectionAreas/Diagspace (generated)


    protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEInput> GetInputs()
    {
      yield return new NfppmMotionInInput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPlausiPulse1Input(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPlausiPulse2Input(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmErrorResetInput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmInhibitErrorMessageInput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
    }


    protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEOutput> GetOutputs()
    {
      yield return new NfppmMotionOutOutput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmMonitorStatusOutput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPositionCheckDoneOutput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmAllEdgesCheckedOutput(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
    }


    protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEParameter> GetParameters()
    {
      yield return new NfppmMotionScalingParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmParamBitFieldParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPulseWidthParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmEdgeToleranceParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPulseIntervalParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmPulse2PositionOffsetParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmMaxTimeUntilNextEdgeParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmMinPositionChangeAfterEdgeParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmMaxEdgeAgeParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmEdgeOccurenceFaultToleranceParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmReliabilityFlagZeroTimeParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
    }


    protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEUIParameter> GetUIParameters()
    {
      yield return new NfppmInMotion1UIParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmMotionUIUIParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
      yield return new NfppmUISignalPathConfigurationCompatibilityChecksumUIParam(); // Reihenfolge kann geändert werden, siehe Glossar 'Index'
    }


    protected override System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEProtectionArea> GetProtectionAreas()
    {
      yield return new Dorreren.FE.FE.ProtectionAreas.FEFunctionIdProtectionArea(); // Reihenfolge nicht ändern
      yield return new Dorreren.FE.FE.ProtectionAreas.FERevisionProtectionArea(); // Reihenfolge nicht ändern
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(MotionIn);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(PlausiPulse1);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(PlausiPulse2);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(ErrorReset);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEInputProtectionArea(InhibitErrorMessage);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.Scaling", MotionScaling, 
          ()=> MotionScaling.TryGetMember(ti => ti.Scaling));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.Axis", MotionScaling, 
          ()=> MotionScaling.TryGetMember(ti => ti.Axis));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.MaxSampleAge", MotionScaling, 
          ()=> MotionScaling.TryGetMember(ti => ti.MaxSampleAge));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.WrapAround.Period", MotionScaling, 
          ()=> MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MotionScaling.WrapAround.Offset", MotionScaling, 
          ()=> MotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("ParamBitField", ParamBitField, 
          ()=> ParamBitField);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("PulseWidth", PulseWidth, 
          ()=> PulseWidth);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("EdgeTolerance", EdgeTolerance, 
          ()=> EdgeTolerance);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("PulseInterval", PulseInterval, 
          ()=> PulseInterval);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("Pulse2PositionOffset", Pulse2PositionOffset, 
          ()=> Pulse2PositionOffset);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MaxTimeUntilNextEdge", MaxTimeUntilNextEdge, 
          ()=> MaxTimeUntilNextEdge);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MinPositionChangeAfterEdge", MinPositionChangeAfterEdge, 
          ()=> MinPositionChangeAfterEdge);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("MaxEdgeAge", MaxEdgeAge, 
          ()=> MaxEdgeAge);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("EdgeOccurenceFaultTolerance", EdgeOccurenceFaultTolerance, 
          ()=> EdgeOccurenceFaultTolerance);
      yield return new Dorreren.FE.FE.ProtectionAreas.FEParamProtectionArea("ReliabilityFlagZeroTime", ReliabilityFlagZeroTime, 
          ()=> ReliabilityFlagZeroTime);
    }


    protected override Dorreren.FE.Interfaces.IFEDiagspace GetDiagspace()
    {
      return new NfppmDiagspace();
    }

    #endregion

    #region UI..., io variables..., MigrationResult through ConfigConverter or so, virtual Members

    protected override object CloneCore()
    {
      var result = (NfppmFE) base.CloneCore();
      result.AfterInit();
      return result;
    }

    void Dorreren.FE.Common.FE.IFEWithSpecialInterestForConfigDialog.SetAsCloneForConfigDialog(Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlock functionBlock, Dorreren.FE.Interfaces.IFEBase original)
    {
      var originalInLogicEditor = (NfppmFE)original;
      _uiSignalPathConfigurationCompatibilityChecksumUpdater.SetAsCloneForConfigDialog(originalInLogicEditor._uiSignalPathConfigurationCompatibilityChecksumUpdater);
    }

    protected override void WriteUIConfigToCore(Dorreren.FE.Data.NessyStreamWriter writer)
    {
      var serializableUIParams = GetSerializableUIParams();
      writer.WriteFromDeprecated(serializableUIParams);
    }

    protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, Dorreren.FE.Interfaces.FEVersion feVersionInStream)
    {
      if (feVersionInStream < new Dorreren.FE.Interfaces.FEVersion(1, 0, 4))
      {
        var uiParameters = new Dorreren.FE.Interfaces.IFEUIParameter[] {NameUIParam}; // nur der eine Name wurde gespeichert
        reader.ReadIntoDeprecated(uiParameters);
      }
      else
      {
        var uiParameters = GetSerializableUIParams();
        reader.ReadIntoDeprecated(uiParameters);
      }
    }

    private System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEUIParameter> GetSerializableUIParams()
    {
        var uiParametersToSerialize = UIParameters.Where(uiParam => uiParam != UISignalPathConfigurationCompatibilityChecksum);
        return uiParametersToSerialize;
    }

    #endregion
  }
}
