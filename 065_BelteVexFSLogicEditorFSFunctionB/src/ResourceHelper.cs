namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    using Dorreren.ResourceManagement;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    public static partial class ResourceHelper
    {
        public static FSResourcePackage ResourcePackage
        {
            get
            {
                return _resourcePackage;
            }
        }
        
        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string validId in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == validId)
                {
                    return;
                }
            }
        }
        
        public static System.Drawing.Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }
        
        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }
        
        public static Norvatec.Nessy.Misc.Utils.ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new Norvatec.Nessy.Misc.Utils.ResourceLocalizable(ResourcePackage, resourceId);
        }
        
        public static string cl0CsvFileFilter
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0CsvFileFilter);
            }
        }
        
        public static string cl0FsoHint1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FsoHint1);
            }
        }
        
        public static string cl0FsoHint2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FsoHint2);
            }
        }
        
        public static string cl0FsoHint3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FsoHint3);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayBlockName);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayInput1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayInput2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayInput3);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayInput4);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayInput5);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOffDelayTime1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOffDelayTime2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOffDelayTime3);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOffDelayTime4);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOffDelayValueRange
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOffDelayValueRange);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOutput1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayOutput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayOutput2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayPageTitle);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayStateMonitorOffDelayTimer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayStateMonitorOffDelayTimer);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOffDelayTimeMultiplier
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOffDelayTimeMultiplier);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayBlockName);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayInput1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayInput2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayInput3);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayInput4);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayInput5);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOnDelayTime1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOnDelayTime2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOnDelayTime3);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOnDelayTime4);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOnDelayValueRange
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOnDelayValueRange);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOutput1);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayOutput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayOutput2);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayPageTitle);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayStateMonitorOnDelayTimer
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayStateMonitorOnDelayTimer);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnDelayTimeMultiplier
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnDelayTimeMultiplier);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnOffDelaySummaryOfDelayTimes
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnOffDelaySummaryOfDelayTimes);
            }
        }
        
        public static string cl0FunctionBlockAdjustableOnOffDelayTimeAttentionMessage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAdjustableOnOffDelayTimeAttentionMessage);
            }
        }
        
        public static string cl0FunctionBlockAndBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndBlockName);
            }
        }
        
        public static string cl0FunctionBlockAndIconName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndIconName);
            }
        }
        
        public static string cl0FunctionBlockAndInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput1);
            }
        }
        
        public static string cl0FunctionBlockAndInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput2);
            }
        }
        
        public static string cl0FunctionBlockAndInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput3);
            }
        }
        
        public static string cl0FunctionBlockAndInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput4);
            }
        }
        
        public static string cl0FunctionBlockAndInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput5);
            }
        }
        
        public static string cl0FunctionBlockAndInput6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput6);
            }
        }
        
        public static string cl0FunctionBlockAndInput7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput7);
            }
        }
        
        public static string cl0FunctionBlockAndInput8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndInput8);
            }
        }
        
        public static string cl0FunctionBlockAndOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndOutput1);
            }
        }
        
        public static string cl0FunctionBlockAndParameterPage
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockAndParameterPage);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotBlockName);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotInput1);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotInput2);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotInput3);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotInput4);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotInput5);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput1);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput2);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput3);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput4);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput5);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput6);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput7);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotOutput8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotOutput8);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotPageEncoderMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotPageEncoderMode);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter1);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter2);
            }
        }
        
        public static string cl0FunctionBlockBinaryToOneHotPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockBinaryToOneHotPageTitle);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorBlockName);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorIconName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorIconName);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorInput1);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorOutput1);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageAttentionInfo
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageAttentionInfo);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageClockPeriod
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageClockPeriod);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageClockPeriodValueRange
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageClockPeriodValueRange);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageControllerCycles
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageControllerCycles);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPagePulseTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPagePulseTime);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPagePulseTimeValueRange
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPagePulseTimeValueRange);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageStoppingMode
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageStoppingMode);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam1);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam2);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageTimeSpanHour
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageTimeSpanHour);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageTimeSpanMin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageTimeSpanMin);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageTimeSpanMsec
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageTimeSpanMsec);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageTimeSpanSec
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageTimeSpanSec);
            }
        }
        
        public static string cl0FunctionBlockClockGeneratorPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockClockGeneratorPageTitle);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionBlockName);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInput1);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInput2);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInput3);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInput4);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInput5);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionInputsPlausibilityOnlyIfPaitActive
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionInputsPlausibilityOnlyIfPaitActive);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionOutput1);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionOutput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionOutput2);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionOutput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionOutput3);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageAcceptanceRange
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageAcceptanceRange);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageAcceptanceTime
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageAcceptanceTime);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageAcceptanceTimeMultiplier
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageAcceptanceTimeMultiplier);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecks
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecks);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter1);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter2);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputs
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputs);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter1);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter2);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter3);
            }
        }
        
        public static string cl0FunctionBlockCoastDetectionPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCoastDetectionPageTitle);
            }
        }
        
        public static string cl0FunctionBlockCommentPageFunctionBlockText
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageFunctionBlockText);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput1);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput2);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput3);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput4);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput5);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput6);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput7);
            }
        }
        
        public static string cl0FunctionBlockCommentPageInput8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageInput8);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput1);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput2);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput3);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput4);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput5
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput5);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput6
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput6);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput7
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput7);
            }
        }
        
        public static string cl0FunctionBlockCommentPageOutput8
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageOutput8);
            }
        }
        
        public static string cl0FunctionBlockCommentPageTitle
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommentPageTitle);
            }
        }
        
        public static string cl0FunctionBlockCommonFunctionsTimeSpanHour
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommonFunctionsTimeSpanHour);
            }
        }
        
        public static string cl0FunctionBlockCommonFunctionsTimeSpanMin
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommonFunctionsTimeSpanMin);
            }
        }
        
        public static string cl0FunctionBlockCommonFunctionsTimeSpanMsec
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommonFunctionsTimeSpanMsec);
            }
        }
        
        public static string cl0FunctionBlockCommonFunctionsTimeSpanSec
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCommonFunctionsTimeSpanSec);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingBlockName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingBlockName);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingIconName
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingIconName);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingInput1
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingInput1);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingInput2
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingInput2);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingInput3
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingInput3);
            }
        }
        
        public static string cl0FunctionBlockCrossMutingInput4
        {
            get
            {
                return ResourcePackage.GetString(ResourceIds.cl0FunctionBlockCrossMutingInput4);
            }
        }
    }
}
