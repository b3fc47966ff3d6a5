#pragma warning disable 1591

namespace NessyFE.EncoderUI.Properties
{
	/// <summary>
	/// Contains all resources for the <see cref="FE_EncoderUI"/>.
	/// </summary>
	public partial class FE_EncoderUI: lib.ResourceManagement.DelegatingResourcePackage, System.IDisposable
	{
		public partial class StringsRP: lib.ResourceManagement.DelegatingResourcePackage
		{
			public static partial class Ids
			{
				public static string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue
				{
					get { return "cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh
				{
					get { return "cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUI_RotPerMinute
				{
					get { return "cl0DorrerenFunctionElementsEncoderUI_RotPerMinute"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUI_RotPerSecond
				{
					get { return "cl0DorrerenFunctionElementsEncoderUI_RotPerSecond"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_CountingDirection
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_CountingDirection"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Info
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Info"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Inverted
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Inverted"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Normal
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Normal"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_0IsError
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_0IsError"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_1IsError
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_1IsError"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_BitIndex
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_BitIndex"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_Data
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_Data"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_ErrorBitEvaluation
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_ErrorBitEvaluation"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Assistant
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Assistant"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Back
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Back"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Close
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Close"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_EncoderAxis
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_EncoderAxis"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_GearboxFactor
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_GearboxFactor"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Inc
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Inc"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_IncrementPerRotations
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_IncrementPerRotations"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndLinearEncoder
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndLinearEncoder"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndRotEncoder
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndRotEncoder"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MechanicFactor
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MechanicFactor"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MMPer
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MMPer"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_NumberOfRev
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_NumberOfRev"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_OutputAxis
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_OutputAxis"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Resolution
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Resolution"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_ResolutionTooltipText
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_ResolutionTooltipText"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionalOutput
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionalOutput"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionsPer
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionsPer"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_TakeOver
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_TakeOver"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage"; }
				}
				
				public static string cl0DorrerenFunctionElementsEncoderUIInhibitErrorMsgConfigPage_Title
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIInhibitErrorMsgConfigPage_Title"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Header
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Header"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineErrorMsg
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineErrorMsg"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxPosJump
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxPosJump"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxSpeedJump
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxSpeedJump"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterInhibitErrorDetect
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterInhibitErrorDetect"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJump
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJump"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpEnabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpEnabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpReport
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpReport"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJump
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJump"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpEnabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpEnabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpReport
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpReport"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterSupprAbsolPos
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterSupprAbsolPos"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_ConfigValue
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_ConfigValue"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CountingMaxSpeedDiff
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CountingMaxSpeedDiff"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CyclicTime
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CyclicTime"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_Explanation
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_Explanation"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_SpeedJumpImageOverlayYAxisSpeedValid
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_SpeedJumpImageOverlayYAxisSpeedValid"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserUnit
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserUnit"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserValue
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserValue"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_WithMonitoring
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_WithMonitoring"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Header
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Header"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoPositionRange
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoPositionRange"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterDeriveMaxEncoderIncrementsEnabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterDeriveMaxEncoderIncrementsEnabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffset
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffset"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffsetWarningText
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffsetWarningText"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriodEnabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriodEnabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeAbsolute
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeAbsolute"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeRelative
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeRelative"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningCaption
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningCaption"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningTxt
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningTxt"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SubTitleSsiType
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SubTitleSsiType"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_FilterTime
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_FilterTime"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_ms
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_ms"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Active
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Active"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Baudrate
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Baudrate"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateListener
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateListener"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeBinary
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeBinary"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeGray
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeGray"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeout
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeout"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Dir
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Dir"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderIndex
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderIndex"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation0IsError
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation0IsError"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation1IsError
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation1IsError"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluationInvalidDescription
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluationInvalidDescription"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FastInc
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FastInc"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FilterTime
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FilterTime"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FirstPosBit
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FirstPosBit"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FrameWidth
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FrameWidth"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Inactive
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Inactive"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncRes
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncRes"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResDisabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResDisabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResEnabled
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResEnabled"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Interface
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Interface"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_InvertedDir
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_InvertedDir"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiff
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiff"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalDir
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalDir"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_0_PwmUlim
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_0_PwmUlim"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_14_PwmUlim
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_14_PwmUlim"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_45_PwmUlim
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_45_PwmUlim"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_90_PwmUlim
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalInc_90_PwmUlim"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NotUsed
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NotUsed"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NumberOfBitsBetweenPositionBits
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NumberOfBitsBetweenPositionBits"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactor
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactor"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDataWidth
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDataWidth"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDenominator
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDenominator"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosFactor
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosFactor"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosNumerator
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosNumerator"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder1Output
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder1Output"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder2Outputs
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PpiEncoder2Outputs"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SinCos
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SinCos"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SpeedFactor
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SpeedFactor"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitId
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitId"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdActive
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdActive"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdInactive
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdInactive"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiCode
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiCode"; }
				}

				public static string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiMaster
				{
					get { return "cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiMaster"; }
				}
			}		
		}
	}
}

#pragma warning restore 1591
