/*
 * Builds the simple report chapters for an SccFE. The constructor picks the function element from
 * the block configuration, either the temporary one or FunctionElementRI. CreateReport clones that
 * element and computes display values through SpeedCrossCheckBL and MotionUiParameterAdapter, both
 * working on the clone. It then emits four chapters in order: speed compare mode with auto reset,
 * tolerance limits, advanced motion input 2, and speed output mode. Zero speed differences and
 * zero timers are shown as inactive or as infinity in some cases, instead of as a number.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using NessyFE.SpeedCrossCheck.ValueConverter;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.Interfaces;
using NessyFE.SpeedCrossCheck.BL.V1;
using SpeedCrossCheckResourcePackage = NessyFE.SpeedCrossCheck.Properties.FE_03002;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.AppEditor.LogicEditor.Common;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.Report
{
    /// <summary>
    /// Simple reports for SCC.
    /// </summary>
    internal sealed class SccSimpleReport : BaseSimpleReport
    {
        /// <summary>
        /// Passed unchanged to SpeedCrossCheckBL in CreateReport.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        /// <summary>
        /// Set once in the constructor. Both CreateReport and GetFeMotionScaling dereference it
        /// without a check, so the chosen function element must be an SccFE.
        /// </summary>
        private readonly SccFE _sccFE;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SccSimpleReport(IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParamter, bool useTempData = false)
            : base(functionBlock)
        {
            _inOutParamter = inOutParamter;
            // useTempData defaults to false, so callers that leave it out report on
            // FunctionElementRI. Passing true reports on TempFunctionElementRI. The as cast yields
            // null for any other element type.
            _sccFE = useTempData
                ? (functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as SccFE)
                : (functionBlock.FunctionBlockConfiguration.FunctionElementRI as SccFE);
        }

        /// <inheritdoc />
        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var result = new List<IChapterReportSnippet>();

            SpeedCrossCheckResourcePackage.StringsRP stringResources = SccResourcePackage.Resources.Strings;

            // The BL and the motion adapter are built on this clone. The auto-reset condition and
            // AbsSpeedDiffLimits below are read from _sccFE itself. The using blocks dispose the
            // BL and the adapter after all four chapters are built.
            var sccFeClone = _sccFE.Clone() as SccFE;
            using (SpeedCrossCheckBL bl = new SpeedCrossCheckBL(sccFeClone, _inOutParamter))
                using (MotionUiParameterAdapter motionUi = new MotionUiParameterAdapter(sccFeClone.MotionUI, sccFeClone.MotionUI))
                {
                    var basicResourcePackage = FeResourcePackage.Resources.Strings;

                    // add simple report for speed compare mode
                    var speedcompareModeParameter = new System.Collections.Specialized.NameValueCollection();
                    // The compare mode is converted to display text so that it can go into the
                    // NameValueCollection, which holds string values.
                    var speedCompareModeConverted = SpeedCompareModeConverter.Convert(bl.SpeedCompareMode);
                    speedcompareModeParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader, speedCompareModeConverted);

                    string autoResetValue;
                    // Only the NoSpeed and WithSpeed values map to localized text. Any other value
                    // appears as the literal fallback string.
                    switch (_sccFE.CompareCtrl.AutoResetCondition.Value)
                    {
                        case Parameters.SccCompareCtrlAutoResetConditionValues.NoSpeed:
                            autoResetValue = stringResources.cl0FunctionElementsSpeedCrossCheckReportAutoResetNoSpeed;
                            break;
                        case Parameters.SccCompareCtrlAutoResetConditionValues.WithSpeed:
                            autoResetValue = stringResources.cl0FunctionElementsSpeedCrossCheckReportAutoResetWithSpeed;
                            break;
                        default:
                            autoResetValue = "unknown parameter";
                            break;
                    }
                    speedcompareModeParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader, autoResetValue);

                    result.Add(new ChapterReportSnippet(stringResources.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModePageTitle, speedcompareModeParameter));

                    // add simple report for tolerance limits
                    var toleranceLimitParameter = new System.Collections.Specialized.NameValueCollection();
                    string absolutSpeedDifferenceLimit;
                    // The linear or rotary template is chosen from the currently selected speed.
                    // Both templates receive the same three arguments: the BL value, its unit
                    // label, and the raw AbsSpeedDiffLimits value.
                    if (motionUi.IsSpeedLinear(motionUi.SelectedSpeed))
                    {
                        absolutSpeedDifferenceLimit = StringHelper.SafeFormat(
                            basicResourcePackage.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue,
                            new object[] { bl.AbsolutSpeedDifLimit.Value, bl.AbsolutSpeedDifLimit.Label, _sccFE.AbsSpeedDiffLimits.Value });
                    }
                    else
                    {
                        absolutSpeedDifferenceLimit = StringHelper.SafeFormat(
                            basicResourcePackage.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue,
                            new object[] { bl.AbsolutSpeedDifLimit.Value, bl.AbsolutSpeedDifLimit.Label, _sccFE.AbsSpeedDiffLimits.Value });
                    }

                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit, absolutSpeedDifferenceLimit);

                    // Each plain row is formatted as the value, a space, then the unit label.
                    string speedDifference1 = StringHelper.SafeFormat("{0} {1}", new object[] { bl.FirstSpeedDifference.Value, bl.FirstSpeedDifference.Label });
                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1, speedDifference1);

                    string speedDifference2 = StringHelper.SafeFormat("{0} {1}", new object[] { bl.SecondSpeedDifference.Value, bl.SecondSpeedDifference.Label });
                    // Example: first and second speed difference both 0 shows row 2 as inactive. A
                    // first of 5 with a second of 0 shows 0 followed by the label.
                    if ((bl.SecondSpeedDifference.Value == 0) && (bl.FirstSpeedDifference.Value == 0))
                    {
                        // inactive
                        speedDifference2 = stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive;
                    }
                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2, speedDifference2);

                    string limitExceedTime1 = StringHelper.SafeFormat("{0} {1}", new object[] { bl.FirstLimitExceedTimer.Value, bl.FirstLimitExceedTimer.Label });
                    // A zero timer is printed as the infinity sign followed by the unit label
                    // instead of the number.
                    if (bl.FirstLimitExceedTimer.Value == 0)
                    {
                        // infinite
                        limitExceedTime1 = StringHelper.SafeFormat("{0} {1}", new object[] { "∞", bl.FirstLimitExceedTimer.Label });
                    }
                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1, limitExceedTime1);

                    string speedDifference3 = StringHelper.SafeFormat("{0} {1}", new object[] { bl.ThirdSpeedDifference.Value, bl.ThirdSpeedDifference.Label });
                    // Example: a second difference of 10 with a third of 0 shows row 3 as
                    // inactive. Second 0 with third 0 keeps the plain 0 and label.
                    if ((bl.ThirdSpeedDifference.Value == 0) && (bl.SecondSpeedDifference.Value != 0))
                    {
                        // inactive
                        speedDifference3 = stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive;
                    }
                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3, speedDifference3);

                    string limitExceedTime2 = StringHelper.SafeFormat("{0} {1}", new object[] { bl.SecondLimitExceedTimer.Value, bl.SecondLimitExceedTimer.Label });
                    // Same rule as timer 1: zero becomes the infinity sign with the unit label.
                    if (bl.SecondLimitExceedTimer.Value == 0)
                    {
                        // infinite
                        limitExceedTime2 = StringHelper.SafeFormat("{0} {1}", new object[] { "∞", bl.SecondLimitExceedTimer.Label });
                    }
                    toleranceLimitParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2, limitExceedTime2);

                    // The rows go into this chapter in the order they were added: absolute limit,
                    // speed difference 1, speed difference 2, timer 1, speed difference 3, timer
                    // 2.
                    result.Add(new ChapterReportSnippet(stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle, toleranceLimitParameter));

                    // add simple report for advanced motion in 2
                    var advancedMotionInParameter = new System.Collections.Specialized.NameValueCollection();

                    // Motion delay and update timeout are printed as value and label, with no
                    // special text for zero.
                    string motionIn2Delay = StringHelper.SafeFormat("{0} {1}", new object[] { bl.MotionDelay.Value, bl.MotionDelay.Label });
                    advancedMotionInParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedMotionIn2Delay, motionIn2Delay);

                    string motionIn2UpdateTimeOut = StringHelper.SafeFormat("{0} {1}", new object[] { bl.MotionTimeOut.Value, bl.MotionTimeOut.Label });
                    advancedMotionInParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedUpdateTimeout, motionIn2UpdateTimeOut);

                    result.Add(new ChapterReportSnippet(stringResources.cl0NessyFunctionElementsSpeedCrossCheckMotionIn2AdvancedPageTitle, advancedMotionInParameter));

                    // add simple report for speed output mode
                    var speedOutputModeParameter = new System.Collections.Specialized.NameValueCollection();

                    // This chapter has a single row, the converted output mode text.
                    var speedOutputMode = SpeedOutputModeConverter.Convert(bl.SpeedOutputMode);
                    speedOutputModeParameter.Add(stringResources.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText, speedOutputMode);
                    result.Add(new ChapterReportSnippet(stringResources.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle, speedOutputModeParameter));
                }

            return result;
        }

        /// <summary>
        /// Return MotionScaling parameter for single report.
        /// </summary>
        /// <returns>MotionScaling parameter</returns>
        public override IMotionScalingType GetFeMotionScaling()
        {
            // Reads from the element chosen in the constructor, not from the clone that
            // CreateReport uses.
            return _sccFE.MotionScaling;
        }
    }
}
