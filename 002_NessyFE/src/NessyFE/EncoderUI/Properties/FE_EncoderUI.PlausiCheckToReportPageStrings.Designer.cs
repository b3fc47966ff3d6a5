namespace NessyFE.EncoderUI.Properties
{
    using lib.ResourceManagement;

    public partial class FE_EncoderUI : DelegatingResourcePackage, global::System.IDisposable
    {
        public partial class StringsRP : DelegatingResourcePackage
        {

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PpiEncoderPlausiPulseInvalid
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_PpiEncoderPlausiPulseInvalid);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_RefPosEncodeRawIsInvalid
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_RefPosEncodeRawIsInvalid);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ScalingUIValuesDontCorrespondToConfigValues
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_ScalingUIValuesDontCorrespondToConfigValues);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiEncoderConfigValuesInvalid
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiEncoderConfigValuesInvalid);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMachineOffset
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMachineOffset);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrementsNotSmallerPosData
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrementsNotSmallerPosData);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderTeachPositionIsSmallerThanOffset
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderTeachPositionIsSmallerThanOffset);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundInvalid
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundInvalid);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_RotPerMinute
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_RotPerMinute);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUI_RotPerSecond
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUI_RotPerSecond);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_CountingDirection
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_CountingDirection);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Info
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Info);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Inverted
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Inverted);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Normal
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Normal);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_0IsError
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_0IsError);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_1IsError
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_1IsError);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_BitIndex
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_BitIndex);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_Data
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_Data);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_ErrorBitEvaluation
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage_ErrorBitEvaluation);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Assistant
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Assistant);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Back
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Back);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Close
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Close);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_EncoderAxis
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_EncoderAxis);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_GearboxFactor
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_GearboxFactor);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Inc
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Inc);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_IncrementPerRotations
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_IncrementPerRotations);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndLinearEncoder
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndLinearEncoder);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndRotEncoder
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_LinearOutputAndRotEncoder);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MechanicFactor
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MechanicFactor);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MMPer
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_MMPer);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_NumberOfRev
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_NumberOfRev);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_OutputAxis
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_OutputAxis);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Resolution
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_Resolution);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_ResolutionTooltipText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_ResolutionTooltipText);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionalOutput
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionalOutput);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionsPer
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_RevolutionsPer);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_TakeOver
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage_TakeOver);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIGearboxOutputConfigPage);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIInhibitErrorMsgConfigPage_Title
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIInhibitErrorMsgConfigPage_Title);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Header
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Header);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineErrorMsg
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineErrorMsg);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxPosJump
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxPosJump);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxSpeedJump
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_HeadlineMaxSpeedJump);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterInhibitErrorDetect
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterInhibitErrorDetect);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJump
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJump);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpEnabled
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpEnabled);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpReport
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpReport);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJump
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJump);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpEnabled
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpEnabled);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpReport
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpReport);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterSupprAbsolPos
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterSupprAbsolPos);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_ConfigValue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_ConfigValue);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CountingMaxSpeedDiff
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CountingMaxSpeedDiff);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CyclicTime
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_CyclicTime);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_Explanation
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_Explanation);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_SpeedJumpImageOverlayYAxisSpeedValid
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_SpeedJumpImageOverlayYAxisSpeedValid);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserUnit
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserUnit);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserValue
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_UserValue);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_WithMonitoring
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage_WithMonitoring);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIMaxSpeedDiffConfigPage);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Header
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Header);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoPositionRange
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoPositionRange);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterDeriveMaxEncoderIncrementsEnabled
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterDeriveMaxEncoderIncrementsEnabled);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffset
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffset);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffsetWarningText
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffsetWarningText);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriodEnabled
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriodEnabled);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeAbsolute
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeAbsolute);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeRelative
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeRelative);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningCaption
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningCaption);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningTxt
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningTxt);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SubTitleSsiType
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SubTitleSsiType);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_FilterTime
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_FilterTime);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_ms
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage_ms);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Active
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Active);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Baudrate
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Baudrate);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateListener
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateListener);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeBinary
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeBinary);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeGray
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeGray);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeout
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeout);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Dir
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Dir);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderIndex
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderIndex);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType);
                }
            }

            public string cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation
            {
                get
                {
                    return base.GetObject<string>(Ids.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation);
                }
            }
        }
    }
}
