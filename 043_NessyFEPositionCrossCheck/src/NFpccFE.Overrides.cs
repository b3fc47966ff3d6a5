/*
 * Creates the block's inputs, outputs, parameters, UI parameters and diagnostic space, and lists
 * the protection areas over them. The typed accessors elsewhere in the class fetch these objects
 * with ByName and cast them, so each created type must match the cast in the accessor that reads
 * it. GetProtectionAreas reads those accessors, so the inputs and parameters must already exist
 * when it runs. As an iterator, it reads each accessor only when the sequence is enumerated.
 */
using System.Collections.Generic;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.PositionCrossCheck.Diagspace;
using NessyFE.PositionCrossCheck.Inputs;
using NessyFE.PositionCrossCheck.Outputs;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFE.PositionCrossCheck.UIParameters;

namespace NessyFE.PositionCrossCheck
{
  /// <summary>
  /// Position crosscheck by comparison of two signal paths.
  /// </summary>
  public partial class NFpccFE : FEBase
  {
    /// <inheritdoc/>
    protected override IEnumerable<IFEInput> GetInputs()
    {
      // MotionIn1 and MotionIn2 are the two paths whose positions are compared. Each of the six
      // inputs gets its own input protection area further down.
      yield return new NFpccMotionIn1Input();
      yield return new NFpccMotionIn2Input();
      yield return new NFpccInhibitErrorMessageInput();
      yield return new NFpccResetInput();
      yield return new NFpccEnableToleranceLevel2Input();
      yield return new NFpccEnableToleranceLevel3Input();
    }

    /// <inheritdoc/>
    protected override IEnumerable<IFEOutput> GetOutputs()
    {
      // MotionOut's Speed, RelPos and AbsPos and the four status outputs that follow are the
      // values offered to the data recorder in the Values part.
      yield return new NFpccMotionOutOutput();
      yield return new NFpccMonitorStatusOutput();
      yield return new NFpccCheckDoneOutput();
      yield return new NFpccResetPossibleOutput();
      yield return new NFpccWarningStatusOutput();
    }

    /// <inheritdoc/>
    protected override IEnumerable<IFEParameter> GetParameters()
    {
      // The three MotionScaling parameters hold copies of UI scaling: In1 and In2 are filled from
      // InMotion1 and InMotion2, and Out from MotionUI, by the change handlers hooked up in
      // AfterInit.
      yield return new NFpccMotionScalingIn1Param();
      yield return new NFpccMotionScalingIn2Param();
      yield return new NFpccMotionScalingOutParam();
      yield return new NFpccCheckModeParam();
      yield return new NFpccPosition2OffsetParam();
      yield return new NFpccPositionToleranceLevelParam();
      yield return new NFpccPositionToleranceWarningLevelParam();
      yield return new NFpccRelativePositionDriftTimeParam();
      yield return new NFpccReliabilityflagMin0TimeParam();
      yield return new NFpccCrossCheckRecoveryTimeParam();
      // SetMotionInDelayParams fills these from the MaxSampleAge difference of the two paths,
      // rounded down to a multiple of LogicCycleTime*1024; at most one of them is nonzero.
      // Example: LogicCycleTime 2 gives a step of 2048; ages 1000 and 6000 give a difference of
      // 5000, so 5000/2048=2, 2*2048=4096 goes to MotionIn1Delay and 0 goes to MotionIn2Delay.
      yield return new NFpccMotionIn1DelayParam();
      yield return new NFpccMotionIn2DelayParam();
    }

    /// <inheritdoc/>
    protected override IEnumerable<IFEUIParameter> GetUIParameters()
    {
      // MotionUI drives MotionScalingOut and the motion type. GetSerializableUIParams drops the
      // checksum parameter, so it is not read or written with the other UI parameters; its own
      // updater maintains it.
      yield return new NFpccMotionUIUIParam();
      yield return new NFpccInMotion1UIParam();
      yield return new NFpccInMotion2UIParam();
      yield return new NFpccUIWrapAroundPeriodEnabledUIParam();
      yield return new NFpccUIPosSumDistanceUIParam();
      yield return new NFpccUIPosition2OffsetUIParam();
      yield return new NFpccUISignalPathConfigurationCompatibilityChecksumUIParam();
    }

    /// <inheritdoc />
    protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
    {
      // Append any FE specific Protection Areas
      yield return new FEFunctionIdProtectionArea();
    
      // Unlike the input and parameter areas, these first two areas take no member of this block.
      yield return new FERevisionProtectionArea();
    
      // Input Protection Areas
      yield return new FEInputProtectionArea(this.MotionIn1);
      // There is one area per input, in the order GetInputs yields them.
      yield return new FEInputProtectionArea(this.MotionIn2);
      yield return new FEInputProtectionArea(this.InhibitErrorMessage);
      yield return new FEInputProtectionArea(this.Reset);
      yield return new FEInputProtectionArea(this.EnableToleranceLevel2);
      yield return new FEInputProtectionArea(this.EnableToleranceLevel3);
    
      // Parameter Protection Areas
      yield return new FEParamProtectionArea("MotionScalingIn1.Scaling", this.MotionScalingIn1, () => this.MotionScalingIn1.TryGetMember(ti => ti.Scaling));
      // Each motion scaling parameter gets separate areas for Scaling, Axis, MaxSampleAge,
      // WrapAround.Period and WrapAround.Offset, named by dotted path. Each lambda resolves its
      // member when called, not when the area is built; the WrapAround members chain two
      // TryGetMember calls.
      yield return new FEParamProtectionArea("MotionScalingIn1.Axis", this.MotionScalingIn1, () => this.MotionScalingIn1.TryGetMember(ti => ti.Axis));
      yield return new FEParamProtectionArea("MotionScalingIn1.MaxSampleAge", this.MotionScalingIn1, () => this.MotionScalingIn1.TryGetMember(ti => ti.MaxSampleAge));
      yield return new FEParamProtectionArea("MotionScalingIn1.WrapAround.Period", this.MotionScalingIn1, () => this.MotionScalingIn1.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
      yield return new FEParamProtectionArea("MotionScalingIn1.WrapAround.Offset", this.MotionScalingIn1, () => this.MotionScalingIn1.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
      yield return new FEParamProtectionArea("MotionScalingIn2.Scaling", this.MotionScalingIn2, () => this.MotionScalingIn2.TryGetMember(ti => ti.Scaling));
      yield return new FEParamProtectionArea("MotionScalingIn2.Axis", this.MotionScalingIn2, () => this.MotionScalingIn2.TryGetMember(ti => ti.Axis));
      yield return new FEParamProtectionArea("MotionScalingIn2.MaxSampleAge", this.MotionScalingIn2, () => this.MotionScalingIn2.TryGetMember(ti => ti.MaxSampleAge));
      yield return new FEParamProtectionArea("MotionScalingIn2.WrapAround.Period", this.MotionScalingIn2, () => this.MotionScalingIn2.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
      yield return new FEParamProtectionArea("MotionScalingIn2.WrapAround.Offset", this.MotionScalingIn2, () => this.MotionScalingIn2.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
      yield return new FEParamProtectionArea("MotionScalingOut.Scaling", this.MotionScalingOut, () => this.MotionScalingOut.TryGetMember(ti => ti.Scaling));
      yield return new FEParamProtectionArea("MotionScalingOut.Axis", this.MotionScalingOut, () => this.MotionScalingOut.TryGetMember(ti => ti.Axis));
      yield return new FEParamProtectionArea("MotionScalingOut.MaxSampleAge", this.MotionScalingOut, () => this.MotionScalingOut.TryGetMember(ti => ti.MaxSampleAge));
      yield return new FEParamProtectionArea("MotionScalingOut.WrapAround.Period", this.MotionScalingOut, () => this.MotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Period));
      yield return new FEParamProtectionArea("MotionScalingOut.WrapAround.Offset", this.MotionScalingOut, () => this.MotionScalingOut.TryGetMember(ti => ti.WrapAround).TryGetMember(ti => ti.Offset));
      // These remaining parameters are covered whole: each lambda returns the parameter itself.
      yield return new FEParamProtectionArea("CheckMode", this.CheckMode, () => this.CheckMode);
      yield return new FEParamProtectionArea("Position2Offset", this.Position2Offset, () => this.Position2Offset);
      yield return new FEParamProtectionArea("PositionToleranceLevel", this.PositionToleranceLevel, () => this.PositionToleranceLevel);
      yield return new FEParamProtectionArea("PositionToleranceWarningLevel", this.PositionToleranceWarningLevel, () => this.PositionToleranceWarningLevel);
      yield return new FEParamProtectionArea("RelativePositionDriftTime", this.RelativePositionDriftTime, () => this.RelativePositionDriftTime);
      // The area name keeps the lowercase "time" of the ByName key used by the
      // ReliabilityflagMin0Time accessor, not the property's spelling.
      yield return new FEParamProtectionArea("ReliabilityflagMin0time", this.ReliabilityflagMin0Time, () => this.ReliabilityflagMin0Time);
      yield return new FEParamProtectionArea("CrossCheckRecoveryTime", this.CrossCheckRecoveryTime, () => this.CrossCheckRecoveryTime);
      yield return new FEParamProtectionArea("MotionIn1Delay", this.MotionIn1Delay, () => this.MotionIn1Delay);
      yield return new FEParamProtectionArea("MotionIn2Delay", this.MotionIn2Delay, () => this.MotionIn2Delay);
    }

    /// <inheritdoc/>
    protected override IFEDiagspace GetDiagspace()
    {
      // The Diagspace property casts base.Diagspace to NFpccDiagspace, so returning another type
      // would make that cast fail.
      return new NFpccDiagspace();
    }
  }
}
