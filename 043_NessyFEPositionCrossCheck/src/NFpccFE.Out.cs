using Dorreren.FE.FE;
using Dorreren.FE.Types;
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
    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccMotionIn1Input MotionIn1 => (NFpccMotionIn1Input)this.Inputs.ByName("MotionIn1");

    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccMotionIn2Input MotionIn2 => (NFpccMotionIn2Input)this.Inputs.ByName("MotionIn2");

    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccInhibitErrorMessageInput InhibitErrorMessage => (NFpccInhibitErrorMessageInput)this.Inputs.ByName("InhibitErrorMessage");

    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccResetInput Reset => (NFpccResetInput)this.Inputs.ByName("Reset");

    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccEnableToleranceLevel2Input EnableToleranceLevel2 => (NFpccEnableToleranceLevel2Input)this.Inputs.ByName("EnableToleranceLevel2");

    /// <summary>
    /// Gets the Inputs dynamic list.
    /// </summary>
    public NFpccEnableToleranceLevel3Input EnableToleranceLevel3 => (NFpccEnableToleranceLevel3Input)this.Inputs.ByName("EnableToleranceLevel3");

    /// <summary>
    /// Gets the Outputs dynamic list.
    /// </summary>
    public NFpccMotionOutOutput MotionOut => (NFpccMotionOutOutput)this.Outputs.ByName("MotionOut");

    /// <summary>
    /// Gets the Outputs dynamic list.
    /// </summary>
    public NFpccMonitorStatusOutput MonitorStatus => (NFpccMonitorStatusOutput)this.Outputs.ByName("MonitorStatus");

    /// <summary>
    /// Gets the Outputs dynamic list.
    /// </summary>
    public NFpccCheckDoneOutput CheckDone => (NFpccCheckDoneOutput)this.Outputs.ByName("CheckDone");

    /// <summary>
    /// Gets the Outputs dynamic list.
    /// </summary>
    public NFpccResetPossibleOutput ResetPossible => (NFpccResetPossibleOutput)this.Outputs.ByName("ResetPossible");

    /// <summary>
    /// Gets the Outputs dynamic list.
    /// </summary>
    public NFpccWarningStatusOutput WarningStatus => (NFpccWarningStatusOutput)this.Outputs.ByName("WarningStatus");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccMotionScalingIn1Param MotionScalingIn1 => (NFpccMotionScalingIn1Param)this.Parameters.ByName("MotionScalingIn1");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccMotionScalingIn2Param MotionScalingIn2 => (NFpccMotionScalingIn2Param)this.Parameters.ByName("MotionScalingIn2");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccMotionScalingOutParam MotionScalingOut => (NFpccMotionScalingOutParam)this.Parameters.ByName("MotionScalingOut");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccCheckModeParam CheckMode => (NFpccCheckModeParam)this.Parameters.ByName("CheckMode");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccPosition2OffsetParam Position2Offset => (NFpccPosition2OffsetParam)this.Parameters.ByName("Position2Offset");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccPositionToleranceLevelParam PositionToleranceLevel => (NFpccPositionToleranceLevelParam)this.Parameters.ByName("PositionToleranceLevel");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccPositionToleranceWarningLevelParam PositionToleranceWarningLevel => (NFpccPositionToleranceWarningLevelParam)this.Parameters.ByName("PositionToleranceWarningLevel");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccRelativePositionDriftTimeParam RelativePositionDriftTime => (NFpccRelativePositionDriftTimeParam)this.Parameters.ByName("RelativePositionDriftTime");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccReliabilityflagMin0TimeParam ReliabilityflagMin0Time => (NFpccReliabilityflagMin0TimeParam)this.Parameters.ByName("ReliabilityflagMin0time");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccCrossCheckRecoveryTimeParam CrossCheckRecoveryTime => (NFpccCrossCheckRecoveryTimeParam)this.Parameters.ByName("CrossCheckRecoveryTime");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccMotionIn1DelayParam MotionIn1Delay => (NFpccMotionIn1DelayParam)this.Parameters.ByName("MotionIn1Delay");

    /// <summary>
    /// Gets the Parameters dynamic list.
    /// </summary>
    public NFpccMotionIn2DelayParam MotionIn2Delay => (NFpccMotionIn2DelayParam)this.Parameters.ByName("MotionIn2Delay");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccMotionUIUIParam MotionUI => (NFpccMotionUIUIParam)this.UIParameters.ByName("MotionUI");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccInMotion1UIParam InMotion1 => (NFpccInMotion1UIParam)this.UIParameters.ByName("InMotion1");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccInMotion2UIParam InMotion2 => (NFpccInMotion2UIParam)this.UIParameters.ByName("InMotion2");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccUIWrapAroundPeriodEnabledUIParam UIWrapAroundPeriodEnabled => (NFpccUIWrapAroundPeriodEnabledUIParam)this.UIParameters.ByName("UI_WrapAroundPeriodEnabled");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccUIPosSumDistanceUIParam UIPosSumDistance => (NFpccUIPosSumDistanceUIParam)this.UIParameters.ByName("UI_PosSumDistance");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccUIPosition2OffsetUIParam UIPosition2Offset => (NFpccUIPosition2OffsetUIParam)this.UIParameters.ByName("UI_Position2Offset");

    /// <summary>
    /// Gets the UIParameters dynamic list.
    /// </summary>
    public NFpccUISignalPathConfigurationCompatibilityChecksumUIParam UISignalPathConfigurationCompatibilityChecksum => (NFpccUISignalPathConfigurationCompatibilityChecksumUIParam)this.UIParameters.ByName("UI_SignalPathConfigurationCompatibilityChecksum");

    /// <summary>
    /// Gets the Diagspace object.
    /// </summary>
    public NFpccDiagspace Diagspace
    {
      // The cast always holds because GetDiagspace creates an NFpccDiagspace. If that factory is
      // changed to return another type, every access to this property throws InvalidCastException.
      // DebuggerStepThrough makes the debugger step over this getter instead of into it.
      [System.Diagnostics.DebuggerStepThrough]
      get => (NFpccDiagspace)base.Diagspace;
    }
  }
}
