/*
 * Builds the four report chapters for the V2 speed and direction monitor element, in this order:
 * standstill, maximum speed, reduced speeds and speed limit transitions. The constructor picks the
 * temporary or the live element. CreateReport clones it and builds the V2 speed, standstill and
 * transition business-logic objects and an extended motion adapter on the clone. It then formats
 * every row inline within one using block. Rows are caption-to-text pairs in NameValueCollections,
 * with linear or rotatory formats picked from the adapter's selected speed and position units. Raw
 * limits and ramp step widths are read from the field, not from the clone.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Interfaces;
using static Dorreren.FE.Common.Properties.FE_General;
using Dorreren.FE.Common.Report;
using Dorreren.FE.FE;
using Dorreren.FE.Types;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03008;
using NessyFE.SpeedDirMonV2;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedDirMon.Report
{
    internal sealed class SdmV2SimpleReport : BaseSimpleReport
    {
        /// <summary>
        /// Read by CreateReport and GetFeMotionScaling. The as cast in the constructor leaves it
        /// null when the chosen element is not an Nfsdmv2FE.
        /// </summary>
        private readonly Nfsdmv2FE _sdmFE;

        public SdmV2SimpleReport(IFunctionBlock functionBlock, bool useTempData = false)
            : base(functionBlock)
        {
            // useTempData picks TempFunctionElementRI over FunctionElementRI, which lets one class
            // report either configuration.
            _sdmFE = useTempData
                ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfsdmv2FE
                : functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfsdmv2FE;
        }

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var chapters = new List<IChapterReportSnippet>();

            var resStrings = SdmResourcePackage.Resources.Strings;

            // The clone passes through an as cast, so a clone of another type gives null here. All
            // four disposable objects are built on this clone and released at the end of the
            // block; the chapters hold only strings, so they outlive them.
            var currParsedFe = _sdmFE.Clone() as Nfsdmv2FE;
            using (var speedMonitorBL = new SpeedMonitorV2BL(currParsedFe))
            using (var standstillMonitorBL = new StandstillMonitorV2BL(currParsedFe))
            using (var speedLimitsTransitions = new SpeedLimitTransitionsV2(currParsedFe))
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(currParsedFe.MotionUI, currParsedFe.MotionUI))
            {
                var generalResStrings = FeResourcePackage.Resources.Strings;

                // The arguments are the business-logic value, its label and the raw
                // StandstillSpeedLimit taken from _sdmFE; only the format string depends on the
                // selected speed unit.
                var standstillSpeed = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                    ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, speedMonitorBL.StandstillSpeed.Value, speedMonitorBL.StandstillSpeed.Label, _sdmFE.StandstillSpeedLimit.Value)
                    : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, speedMonitorBL.StandstillSpeed.Value, speedMonitorBL.StandstillSpeed.Label, _sdmFE.StandstillSpeedLimit.Value);

                // The value and its label joined by one space, the same shape as the slope start
                // delay row below.
                var acceptanceTime = StringHelper.SafeFormat("{0} {1}", standstillMonitorBL.AcceptanceTime.Value, standstillMonitorBL.AcceptanceTime.Label);

                // Linearity is checked on the selected position unit, apart from the speed check,
                // and the third argument is the raw StandstillPosTolerance.
                var posWindow = motionAdapter.IsPositionLinear(motionAdapter.SelectedPosition)
                    ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue, standstillMonitorBL.StandstillPosWindow.Value, standstillMonitorBL.StandstillPosWindow.Label, _sdmFE.StandstillPosTolerance.Value)
                    : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, standstillMonitorBL.StandstillPosWindow.Value, standstillMonitorBL.StandstillPosWindow.Label, _sdmFE.StandstillPosTolerance.Value);

                // The collection initializer calls Add for each pair, so the rows appear as
                // standstill speed, acceptance time, then position window.
                var standstillChapter = new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle,
                    new NameValueCollection
                    {
                        { resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter, standstillSpeed },
                        { resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter, acceptanceTime },
                        { resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam, posWindow }
                    });

                chapters.Add(standstillChapter);

                // Formatted like the standstill speed, but with the raw MaxSpeedLimit as third
                // argument.
                var maxSpeed = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                    ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, speedMonitorBL.MaxSpeed.Value, speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value)
                    : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, speedMonitorBL.MaxSpeed.Value, speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value);

                // The single row's caption is taken from the reduced-speed-ranges page strings.
                var maxSpeedChapter = new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle,
                    new NameValueCollection
                    {
                        { resStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed, maxSpeed }
                    });

                chapters.Add(maxSpeedChapter);

                var reducedSpeedChapterNameValueCollection = new NameValueCollection();

                // A null or empty list falls to the else branch, which adds one placeholder row:
                // the reduced-speed caption formatted with an empty string, with the
                // not-configured text as its value.
                if (speedMonitorBL.ReducedSpeedList != null && speedMonitorBL.ReducedSpeedList.Any())
                {
                    foreach (var reducedSpeed in speedMonitorBL.ReducedSpeedList)
                    {
                        // The third format argument is the entry's own IncValue rather than a
                        // value from _sdmFE.
                        var reducedSpeedValue = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                            ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, reducedSpeed.Value.Value, reducedSpeed.Value.Label, reducedSpeed.IncValue.Value)
                            : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, reducedSpeed.Value.Value, reducedSpeed.Value.Label, reducedSpeed.IncValue.Value);

                        // NameValueCollection.Add appends to an existing key, so entries whose
                        // label text matches merge into one row with comma-separated values.
                        reducedSpeedChapterNameValueCollection.Add(reducedSpeed.Label.ToString(), reducedSpeedValue);
                    }
                }
                else
                {
                    reducedSpeedChapterNameValueCollection.Add(StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel, string.Empty), resStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured);
                }


                var reducedSpeedChapter = new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle,
                    reducedSpeedChapterNameValueCollection);
                chapters.Add(reducedSpeedChapter);

                var speedTransitionsChapterParameterCollection = new NameValueCollection();

                // The first row of the transitions chapter; the four deceleration rows follow it
                // in slope order.
                var slopeStartDelay =
                    StringHelper.SafeFormat("{0} {1}", speedLimitsTransitions.SlopeStartDelay.Value, speedLimitsTransitions.SlopeStartDelay.Label);
                speedTransitionsChapterParameterCollection.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay, slopeStartDelay);

                // Ramp step widths are read from _sdmFE.SpeedRampStepWidth at indexes 0 to 3, so
                // that property needs at least four entries. Each width is paired with the label
                // of the matching SlopeSpeed object from the clone.
                var sL1Value = ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[0], speedLimitsTransitions.SlopeSpeed1.Label.ToString());
                // The fixed suffixes 0-0, 0-1, 1-0 and 1-1 give the four deceleration captions;
                // each caption must stay distinct, or Add would merge two slopes into one row.
                var speedLimit1String = StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "0-0");
                speedTransitionsChapterParameterCollection.Add(speedLimit1String, sL1Value);

                var sL2Value = ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[1], speedLimitsTransitions.SlopeSpeed2.Label.ToString());
                var speedLimit2String = StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "0-1");
                speedTransitionsChapterParameterCollection.Add(speedLimit2String, sL2Value);

                var sL3Value = ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[2], speedLimitsTransitions.SlopeSpeed3.Label.ToString());
                var speedLimit3String = StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "1-0");
                speedTransitionsChapterParameterCollection.Add(speedLimit3String, sL3Value);

                var sL4Value = ReportUtils.FormatSlopeForReport(motionAdapter, _sdmFE.SpeedRampStepWidth[3], speedLimitsTransitions.SlopeSpeed4.Label.ToString());
                var speedLimit4String = StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, "1-1");
                speedTransitionsChapterParameterCollection.Add(speedLimit4String, sL4Value);

                var speedTransitionChapter = new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle,
                    speedTransitionsChapterParameterCollection);
                chapters.Add(speedTransitionChapter);
            }

            return chapters;
        }

        /// <summary>
        /// Reads MotionScaling from the element chosen in the constructor, not from the clone used
        /// in CreateReport.
        /// </summary>
        public override IMotionScalingType GetFeMotionScaling()
        {
            return _sdmFE.MotionScaling;
        }
    }
}
