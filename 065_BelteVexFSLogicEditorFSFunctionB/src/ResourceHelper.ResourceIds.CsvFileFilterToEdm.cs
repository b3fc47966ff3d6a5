namespace BelteVex.FSLogicEditor.FSFunctionBlocks.Resources
{
    /// <summary>Helper class to access resource files.</summary>
    public static partial class ResourceHelper
    {
        /// <summary>Class with resource IDs.</summary>
        public static partial class ResourceIds
        {
            /// <summary>Gets resource name 'cl0:CsvFileFilter'.</summary>
            public static string cl0CsvFileFilter { get { return "cl0CsvFileFilter"; } }

            /// <summary>Gets resource name 'cl0:FsoHint1'.</summary>
            public static string cl0FsoHint1 { get { return "cl0FsoHint1"; } }

            /// <summary>Gets resource name 'cl0:FsoHint2'.</summary>
            public static string cl0FsoHint2 { get { return "cl0FsoHint2"; } }

            /// <summary>Gets resource name 'cl0:FsoHint3'.</summary>
            public static string cl0FsoHint3 { get { return "cl0FsoHint3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayBlockName'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayBlockName { get { return "cl0FunctionBlockAdjustableOffDelayBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayInput1'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayInput1 { get { return "cl0FunctionBlockAdjustableOffDelayInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayInput2'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayInput2 { get { return "cl0FunctionBlockAdjustableOffDelayInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayInput3'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayInput3 { get { return "cl0FunctionBlockAdjustableOffDelayInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayInput4'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayInput4 { get { return "cl0FunctionBlockAdjustableOffDelayInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayInput5'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayInput5 { get { return "cl0FunctionBlockAdjustableOffDelayInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOffDelayTime1'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime1 { get { return "cl0FunctionBlockAdjustableOffDelayOffDelayTime1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOffDelayTime2'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime2 { get { return "cl0FunctionBlockAdjustableOffDelayOffDelayTime2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOffDelayTime3'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime3 { get { return "cl0FunctionBlockAdjustableOffDelayOffDelayTime3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOffDelayTime4'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOffDelayTime4 { get { return "cl0FunctionBlockAdjustableOffDelayOffDelayTime4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOffDelayValueRange'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOffDelayValueRange { get { return "cl0FunctionBlockAdjustableOffDelayOffDelayValueRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOutput1'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOutput1 { get { return "cl0FunctionBlockAdjustableOffDelayOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayOutput2'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayOutput2 { get { return "cl0FunctionBlockAdjustableOffDelayOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayPageTitle'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayPageTitle { get { return "cl0FunctionBlockAdjustableOffDelayPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayStateMonitorOffDelayTimer'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayStateMonitorOffDelayTimer { get { return "cl0FunctionBlockAdjustableOffDelayStateMonitorOffDelayTimer"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOffDelayTimeMultiplier'.</summary>
            public static string cl0FunctionBlockAdjustableOffDelayTimeMultiplier { get { return "cl0FunctionBlockAdjustableOffDelayTimeMultiplier"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayBlockName'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayBlockName { get { return "cl0FunctionBlockAdjustableOnDelayBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayInput1'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayInput1 { get { return "cl0FunctionBlockAdjustableOnDelayInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayInput2'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayInput2 { get { return "cl0FunctionBlockAdjustableOnDelayInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayInput3'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayInput3 { get { return "cl0FunctionBlockAdjustableOnDelayInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayInput4'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayInput4 { get { return "cl0FunctionBlockAdjustableOnDelayInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayInput5'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayInput5 { get { return "cl0FunctionBlockAdjustableOnDelayInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOnDelayTime1'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime1 { get { return "cl0FunctionBlockAdjustableOnDelayOnDelayTime1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOnDelayTime2'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime2 { get { return "cl0FunctionBlockAdjustableOnDelayOnDelayTime2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOnDelayTime3'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime3 { get { return "cl0FunctionBlockAdjustableOnDelayOnDelayTime3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOnDelayTime4'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOnDelayTime4 { get { return "cl0FunctionBlockAdjustableOnDelayOnDelayTime4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOnDelayValueRange'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOnDelayValueRange { get { return "cl0FunctionBlockAdjustableOnDelayOnDelayValueRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOutput1'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOutput1 { get { return "cl0FunctionBlockAdjustableOnDelayOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayOutput2'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayOutput2 { get { return "cl0FunctionBlockAdjustableOnDelayOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayPageTitle'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayPageTitle { get { return "cl0FunctionBlockAdjustableOnDelayPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayStateMonitorOnDelayTimer'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayStateMonitorOnDelayTimer { get { return "cl0FunctionBlockAdjustableOnDelayStateMonitorOnDelayTimer"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnDelayTimeMultiplier'.</summary>
            public static string cl0FunctionBlockAdjustableOnDelayTimeMultiplier { get { return "cl0FunctionBlockAdjustableOnDelayTimeMultiplier"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnOffDelaySummaryOfDelayTimes'.</summary>
            public static string cl0FunctionBlockAdjustableOnOffDelaySummaryOfDelayTimes { get { return "cl0FunctionBlockAdjustableOnOffDelaySummaryOfDelayTimes"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAdjustableOnOffDelayTimeAttentionMessage'.</summary>
            public static string cl0FunctionBlockAdjustableOnOffDelayTimeAttentionMessage { get { return "cl0FunctionBlockAdjustableOnOffDelayTimeAttentionMessage"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndBlockName'.</summary>
            public static string cl0FunctionBlockAndBlockName { get { return "cl0FunctionBlockAndBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndIconName'.</summary>
            public static string cl0FunctionBlockAndIconName { get { return "cl0FunctionBlockAndIconName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput1'.</summary>
            public static string cl0FunctionBlockAndInput1 { get { return "cl0FunctionBlockAndInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput2'.</summary>
            public static string cl0FunctionBlockAndInput2 { get { return "cl0FunctionBlockAndInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput3'.</summary>
            public static string cl0FunctionBlockAndInput3 { get { return "cl0FunctionBlockAndInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput4'.</summary>
            public static string cl0FunctionBlockAndInput4 { get { return "cl0FunctionBlockAndInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput5'.</summary>
            public static string cl0FunctionBlockAndInput5 { get { return "cl0FunctionBlockAndInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput6'.</summary>
            public static string cl0FunctionBlockAndInput6 { get { return "cl0FunctionBlockAndInput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput7'.</summary>
            public static string cl0FunctionBlockAndInput7 { get { return "cl0FunctionBlockAndInput7"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndInput8'.</summary>
            public static string cl0FunctionBlockAndInput8 { get { return "cl0FunctionBlockAndInput8"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndOutput1'.</summary>
            public static string cl0FunctionBlockAndOutput1 { get { return "cl0FunctionBlockAndOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockAndParameterPage'.</summary>
            public static string cl0FunctionBlockAndParameterPage { get { return "cl0FunctionBlockAndParameterPage"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotBlockName'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotBlockName { get { return "cl0FunctionBlockBinaryToOneHotBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotInput1'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotInput1 { get { return "cl0FunctionBlockBinaryToOneHotInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotInput2'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotInput2 { get { return "cl0FunctionBlockBinaryToOneHotInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotInput3'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotInput3 { get { return "cl0FunctionBlockBinaryToOneHotInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotInput4'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotInput4 { get { return "cl0FunctionBlockBinaryToOneHotInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotInput5'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotInput5 { get { return "cl0FunctionBlockBinaryToOneHotInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput1'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput1 { get { return "cl0FunctionBlockBinaryToOneHotOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput2'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput2 { get { return "cl0FunctionBlockBinaryToOneHotOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput3'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput3 { get { return "cl0FunctionBlockBinaryToOneHotOutput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput4'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput4 { get { return "cl0FunctionBlockBinaryToOneHotOutput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput5'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput5 { get { return "cl0FunctionBlockBinaryToOneHotOutput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput6'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput6 { get { return "cl0FunctionBlockBinaryToOneHotOutput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput7'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput7 { get { return "cl0FunctionBlockBinaryToOneHotOutput7"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotOutput8'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotOutput8 { get { return "cl0FunctionBlockBinaryToOneHotOutput8"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotPageEncoderMode'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotPageEncoderMode { get { return "cl0FunctionBlockBinaryToOneHotPageEncoderMode"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotPageEncoderModeParameter1'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter1 { get { return "cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotPageEncoderModeParameter2'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter2 { get { return "cl0FunctionBlockBinaryToOneHotPageEncoderModeParameter2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockBinaryToOneHotPageTitle'.</summary>
            public static string cl0FunctionBlockBinaryToOneHotPageTitle { get { return "cl0FunctionBlockBinaryToOneHotPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorBlockName'.</summary>
            public static string cl0FunctionBlockClockGeneratorBlockName { get { return "cl0FunctionBlockClockGeneratorBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorIconName'.</summary>
            public static string cl0FunctionBlockClockGeneratorIconName { get { return "cl0FunctionBlockClockGeneratorIconName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorInput1'.</summary>
            public static string cl0FunctionBlockClockGeneratorInput1 { get { return "cl0FunctionBlockClockGeneratorInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorOutput1'.</summary>
            public static string cl0FunctionBlockClockGeneratorOutput1 { get { return "cl0FunctionBlockClockGeneratorOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageAttentionInfo'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageAttentionInfo { get { return "cl0FunctionBlockClockGeneratorPageAttentionInfo"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageClockPeriod'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageClockPeriod { get { return "cl0FunctionBlockClockGeneratorPageClockPeriod"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageClockPeriodValueRange'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageClockPeriodValueRange { get { return "cl0FunctionBlockClockGeneratorPageClockPeriodValueRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageControllerCycles'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageControllerCycles { get { return "cl0FunctionBlockClockGeneratorPageControllerCycles"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPagePulseTime'.</summary>
            public static string cl0FunctionBlockClockGeneratorPagePulseTime { get { return "cl0FunctionBlockClockGeneratorPagePulseTime"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPagePulseTimeValueRange'.</summary>
            public static string cl0FunctionBlockClockGeneratorPagePulseTimeValueRange { get { return "cl0FunctionBlockClockGeneratorPagePulseTimeValueRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageStoppingMode'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageStoppingMode { get { return "cl0FunctionBlockClockGeneratorPageStoppingMode"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageStoppingModeComboxParam1'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam1 { get { return "cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageStoppingModeComboxParam2'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam2 { get { return "cl0FunctionBlockClockGeneratorPageStoppingModeComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageTimeSpanHour'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageTimeSpanHour { get { return "cl0FunctionBlockClockGeneratorPageTimeSpanHour"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageTimeSpanMin'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageTimeSpanMin { get { return "cl0FunctionBlockClockGeneratorPageTimeSpanMin"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageTimeSpanMsec'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageTimeSpanMsec { get { return "cl0FunctionBlockClockGeneratorPageTimeSpanMsec"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageTimeSpanSec'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageTimeSpanSec { get { return "cl0FunctionBlockClockGeneratorPageTimeSpanSec"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockClockGeneratorPageTitle'.</summary>
            public static string cl0FunctionBlockClockGeneratorPageTitle { get { return "cl0FunctionBlockClockGeneratorPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionBlockName'.</summary>
            public static string cl0FunctionBlockCoastDetectionBlockName { get { return "cl0FunctionBlockCoastDetectionBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInput1'.</summary>
            public static string cl0FunctionBlockCoastDetectionInput1 { get { return "cl0FunctionBlockCoastDetectionInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInput2'.</summary>
            public static string cl0FunctionBlockCoastDetectionInput2 { get { return "cl0FunctionBlockCoastDetectionInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInput3'.</summary>
            public static string cl0FunctionBlockCoastDetectionInput3 { get { return "cl0FunctionBlockCoastDetectionInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInput4'.</summary>
            public static string cl0FunctionBlockCoastDetectionInput4 { get { return "cl0FunctionBlockCoastDetectionInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInput5'.</summary>
            public static string cl0FunctionBlockCoastDetectionInput5 { get { return "cl0FunctionBlockCoastDetectionInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionInputsPlausibilityOnlyIfPaitActive'.</summary>
            public static string cl0FunctionBlockCoastDetectionInputsPlausibilityOnlyIfPaitActive { get { return "cl0FunctionBlockCoastDetectionInputsPlausibilityOnlyIfPaitActive"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionOutput1'.</summary>
            public static string cl0FunctionBlockCoastDetectionOutput1 { get { return "cl0FunctionBlockCoastDetectionOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionOutput2'.</summary>
            public static string cl0FunctionBlockCoastDetectionOutput2 { get { return "cl0FunctionBlockCoastDetectionOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionOutput3'.</summary>
            public static string cl0FunctionBlockCoastDetectionOutput3 { get { return "cl0FunctionBlockCoastDetectionOutput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageAcceptanceRange'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageAcceptanceRange { get { return "cl0FunctionBlockCoastDetectionPageAcceptanceRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageAcceptanceTime'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageAcceptanceTime { get { return "cl0FunctionBlockCoastDetectionPageAcceptanceTime"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageAcceptanceTimeMultiplier'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageAcceptanceTimeMultiplier { get { return "cl0FunctionBlockCoastDetectionPageAcceptanceTimeMultiplier"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageInputsPlausibilityChecks'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecks { get { return "cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecks"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter1'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter1 { get { return "cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter2'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter2 { get { return "cl0FunctionBlockCoastDetectionPageInputsPlausibilityChecksParameter2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageNumberOfIncrementalInputs'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputs { get { return "cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputs"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter1'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter1 { get { return "cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter2'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter2 { get { return "cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter3'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter3 { get { return "cl0FunctionBlockCoastDetectionPageNumberOfIncrementalInputsParameter3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCoastDetectionPageTitle'.</summary>
            public static string cl0FunctionBlockCoastDetectionPageTitle { get { return "cl0FunctionBlockCoastDetectionPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageFunctionBlockText'.</summary>
            public static string cl0FunctionBlockCommentPageFunctionBlockText { get { return "cl0FunctionBlockCommentPageFunctionBlockText"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput1'.</summary>
            public static string cl0FunctionBlockCommentPageInput1 { get { return "cl0FunctionBlockCommentPageInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput2'.</summary>
            public static string cl0FunctionBlockCommentPageInput2 { get { return "cl0FunctionBlockCommentPageInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput3'.</summary>
            public static string cl0FunctionBlockCommentPageInput3 { get { return "cl0FunctionBlockCommentPageInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput4'.</summary>
            public static string cl0FunctionBlockCommentPageInput4 { get { return "cl0FunctionBlockCommentPageInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput5'.</summary>
            public static string cl0FunctionBlockCommentPageInput5 { get { return "cl0FunctionBlockCommentPageInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput6'.</summary>
            public static string cl0FunctionBlockCommentPageInput6 { get { return "cl0FunctionBlockCommentPageInput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput7'.</summary>
            public static string cl0FunctionBlockCommentPageInput7 { get { return "cl0FunctionBlockCommentPageInput7"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageInput8'.</summary>
            public static string cl0FunctionBlockCommentPageInput8 { get { return "cl0FunctionBlockCommentPageInput8"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput1'.</summary>
            public static string cl0FunctionBlockCommentPageOutput1 { get { return "cl0FunctionBlockCommentPageOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput2'.</summary>
            public static string cl0FunctionBlockCommentPageOutput2 { get { return "cl0FunctionBlockCommentPageOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput3'.</summary>
            public static string cl0FunctionBlockCommentPageOutput3 { get { return "cl0FunctionBlockCommentPageOutput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput4'.</summary>
            public static string cl0FunctionBlockCommentPageOutput4 { get { return "cl0FunctionBlockCommentPageOutput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput5'.</summary>
            public static string cl0FunctionBlockCommentPageOutput5 { get { return "cl0FunctionBlockCommentPageOutput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput6'.</summary>
            public static string cl0FunctionBlockCommentPageOutput6 { get { return "cl0FunctionBlockCommentPageOutput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput7'.</summary>
            public static string cl0FunctionBlockCommentPageOutput7 { get { return "cl0FunctionBlockCommentPageOutput7"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageOutput8'.</summary>
            public static string cl0FunctionBlockCommentPageOutput8 { get { return "cl0FunctionBlockCommentPageOutput8"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommentPageTitle'.</summary>
            public static string cl0FunctionBlockCommentPageTitle { get { return "cl0FunctionBlockCommentPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommonFunctionsTimeSpanHour'.</summary>
            public static string cl0FunctionBlockCommonFunctionsTimeSpanHour { get { return "cl0FunctionBlockCommonFunctionsTimeSpanHour"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommonFunctionsTimeSpanMin'.</summary>
            public static string cl0FunctionBlockCommonFunctionsTimeSpanMin { get { return "cl0FunctionBlockCommonFunctionsTimeSpanMin"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommonFunctionsTimeSpanMsec'.</summary>
            public static string cl0FunctionBlockCommonFunctionsTimeSpanMsec { get { return "cl0FunctionBlockCommonFunctionsTimeSpanMsec"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCommonFunctionsTimeSpanSec'.</summary>
            public static string cl0FunctionBlockCommonFunctionsTimeSpanSec { get { return "cl0FunctionBlockCommonFunctionsTimeSpanSec"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingBlockName'.</summary>
            public static string cl0FunctionBlockCrossMutingBlockName { get { return "cl0FunctionBlockCrossMutingBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingIconName'.</summary>
            public static string cl0FunctionBlockCrossMutingIconName { get { return "cl0FunctionBlockCrossMutingIconName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput1'.</summary>
            public static string cl0FunctionBlockCrossMutingInput1 { get { return "cl0FunctionBlockCrossMutingInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput2'.</summary>
            public static string cl0FunctionBlockCrossMutingInput2 { get { return "cl0FunctionBlockCrossMutingInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput3'.</summary>
            public static string cl0FunctionBlockCrossMutingInput3 { get { return "cl0FunctionBlockCrossMutingInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput4'.</summary>
            public static string cl0FunctionBlockCrossMutingInput4 { get { return "cl0FunctionBlockCrossMutingInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput5'.</summary>
            public static string cl0FunctionBlockCrossMutingInput5 { get { return "cl0FunctionBlockCrossMutingInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput6'.</summary>
            public static string cl0FunctionBlockCrossMutingInput6 { get { return "cl0FunctionBlockCrossMutingInput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput7'.</summary>
            public static string cl0FunctionBlockCrossMutingInput7 { get { return "cl0FunctionBlockCrossMutingInput7"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingInput8'.</summary>
            public static string cl0FunctionBlockCrossMutingInput8 { get { return "cl0FunctionBlockCrossMutingInput8"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput1'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput1 { get { return "cl0FunctionBlockCrossMutingOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput2'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput2 { get { return "cl0FunctionBlockCrossMutingOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput3'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput3 { get { return "cl0FunctionBlockCrossMutingOutput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput4'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput4 { get { return "cl0FunctionBlockCrossMutingOutput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput5'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput5 { get { return "cl0FunctionBlockCrossMutingOutput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockCrossMutingOutput6'.</summary>
            public static string cl0FunctionBlockCrossMutingOutput6 { get { return "cl0FunctionBlockCrossMutingOutput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockDelayTimeParamterPageDelayTime'.</summary>
            public static string cl0FunctionBlockDelayTimeParamterPageDelayTime { get { return "cl0FunctionBlockDelayTimeParamterPageDelayTime"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockDelayTimeParamterPageDelayTimeMultiplicator'.</summary>
            public static string cl0FunctionBlockDelayTimeParamterPageDelayTimeMultiplicator { get { return "cl0FunctionBlockDelayTimeParamterPageDelayTimeMultiplicator"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockDelayTimeParamterPageDelayTimeValueRange'.</summary>
            public static string cl0FunctionBlockDelayTimeParamterPageDelayTimeValueRange { get { return "cl0FunctionBlockDelayTimeParamterPageDelayTimeValueRange"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockDelayTimeParamterPageTitle'.</summary>
            public static string cl0FunctionBlockDelayTimeParamterPageTitle { get { return "cl0FunctionBlockDelayTimeParamterPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockDescriptionPageTitle'.</summary>
            public static string cl0FunctionBlockDescriptionPageTitle { get { return "cl0FunctionBlockDescriptionPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactBlockName'.</summary>
            public static string cl0FunctionBlockEccentricPressContactBlockName { get { return "cl0FunctionBlockEccentricPressContactBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactIconName'.</summary>
            public static string cl0FunctionBlockEccentricPressContactIconName { get { return "cl0FunctionBlockEccentricPressContactIconName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput1 { get { return "cl0FunctionBlockEccentricPressContactInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput2 { get { return "cl0FunctionBlockEccentricPressContactInput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput3'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput3 { get { return "cl0FunctionBlockEccentricPressContactInput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput4'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput4 { get { return "cl0FunctionBlockEccentricPressContactInput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput5'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput5 { get { return "cl0FunctionBlockEccentricPressContactInput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactInput6'.</summary>
            public static string cl0FunctionBlockEccentricPressContactInput6 { get { return "cl0FunctionBlockEccentricPressContactInput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput1 { get { return "cl0FunctionBlockEccentricPressContactOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput2 { get { return "cl0FunctionBlockEccentricPressContactOutput2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput3'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput3 { get { return "cl0FunctionBlockEccentricPressContactOutput3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput4'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput4 { get { return "cl0FunctionBlockEccentricPressContactOutput4"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput5'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput5 { get { return "cl0FunctionBlockEccentricPressContactOutput5"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactOutput6'.</summary>
            public static string cl0FunctionBlockEccentricPressContactOutput6 { get { return "cl0FunctionBlockEccentricPressContactOutput6"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDisableMonitoringInput'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDisableMonitoringInput { get { return "cl0FunctionBlockEccentricPressContactPageDisableMonitoringInput"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam1 { get { return "cl0FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam2 { get { return "cl0FunctionBlockEccentricPressContactPageDisableMonitoringInputInputComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDynamicCamInput'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDynamicCamInput { get { return "cl0FunctionBlockEccentricPressContactPageDynamicCamInput"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam1 { get { return "cl0FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam2 { get { return "cl0FunctionBlockEccentricPressContactPageDynamicCamInputComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartInput'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartInput { get { return "cl0FunctionBlockEccentricPressContactPageRestartInput"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartInputComboxParam1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartInputComboxParam1 { get { return "cl0FunctionBlockEccentricPressContactPageRestartInputComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartInputComboxParam2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartInputComboxParam2 { get { return "cl0FunctionBlockEccentricPressContactPageRestartInputComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartPulseTime'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartPulseTime { get { return "cl0FunctionBlockEccentricPressContactPageRestartPulseTime"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam1'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam1 { get { return "cl0FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam2'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam2 { get { return "cl0FunctionBlockEccentricPressContactPageRestartPulseTimeComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEccentricPressContactPageTitle'.</summary>
            public static string cl0FunctionBlockEccentricPressContactPageTitle { get { return "cl0FunctionBlockEccentricPressContactPageTitle"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionBlockName'.</summary>
            public static string cl0FunctionBlockEdgeDetectionBlockName { get { return "cl0FunctionBlockEdgeDetectionBlockName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionIconName'.</summary>
            public static string cl0FunctionBlockEdgeDetectionIconName { get { return "cl0FunctionBlockEdgeDetectionIconName"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionInput1'.</summary>
            public static string cl0FunctionBlockEdgeDetectionInput1 { get { return "cl0FunctionBlockEdgeDetectionInput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionOutput1'.</summary>
            public static string cl0FunctionBlockEdgeDetectionOutput1 { get { return "cl0FunctionBlockEdgeDetectionOutput1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionPageEdgeDetection'.</summary>
            public static string cl0FunctionBlockEdgeDetectionPageEdgeDetection { get { return "cl0FunctionBlockEdgeDetectionPageEdgeDetection"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam1'.</summary>
            public static string cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam1 { get { return "cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam1"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam2'.</summary>
            public static string cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam2 { get { return "cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam2"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam3'.</summary>
            public static string cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam3 { get { return "cl0FunctionBlockEdgeDetectionPageEdgeDetectionComboxParam3"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdgeDetectionPageTitele'.</summary>
            public static string cl0FunctionBlockEdgeDetectionPageTitele { get { return "cl0FunctionBlockEdgeDetectionPageTitele"; } }

            /// <summary>Gets resource name 'cl0:FunctionBlockEdmBlockName'.</summary>
            public static string cl0FunctionBlockEdmBlockName { get { return "cl0FunctionBlockEdmBlockName"; } }
        }
    }
}
