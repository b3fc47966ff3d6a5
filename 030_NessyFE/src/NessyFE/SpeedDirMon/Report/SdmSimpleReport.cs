/*
 * Turns the configured speed and direction monitor element into four report chapters, in this
 * order: standstill, maximum speed, reduced speeds and speed limit transitions. The constructor
 * picks the live or the temporary element from the function block. CreateReport clones that
 * element and builds the speed, standstill and transition business-logic objects and a motion
 * adapter on the clone. Each chapter method reads values and labels from those objects, picks a
 * linear or rotatory format through the adapter, and fills a NameValueCollection of
 * caption-to-text rows. Raw limits and deceleration slopes are read from the field, not from the
 * clone.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Dorreren.FE.FE;
using Dorreren.FE.Types;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using GeneralStringsRP = Dorreren.FE.Common.Properties.FE_General.StringsRP;
using SdmStringsRP = NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03008.StringsRP;

namespace NessyFE.SpeedDirMon.Report
{
    internal sealed class SdmSimpleReport : BaseSimpleReport
    {
        /// <summary>
        /// Format for time rows: the value, one space, then its label. The acceptance time and the
        /// slope start delay both use it.
        /// </summary>
        private const string TimeParamString = "{0} {1}";

        /// <summary>
        /// Set once in the constructor and read by the chapter methods and GetFeMotionScaling. The
        /// as cast leaves it null when the chosen element is not an SdmFE.
        /// </summary>
        private readonly SdmFE _sdmFE;

        public SdmSimpleReport(IFunctionBlock functionBlock, bool useTempData = false)
            : base(functionBlock)
        {
            // useTempData picks TempFunctionElementRI over FunctionElementRI, so one class can
            // report either of the two elements the function block configuration holds.
            _sdmFE = useTempData
                ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as SdmFE
                : functionBlock.FunctionBlockConfiguration.FunctionElementRI as SdmFE;
        }

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var chapters = new List<IChapterReportSnippet>();

            var resStrings = SdmResourcePackage.Resources.Strings;

            // The business-logic objects below are built from this clone rather than from _sdmFE
            // itself. The using blocks dispose all four of them once the chapters are built.
            var currParsedFe = (SdmFE)_sdmFE.Clone();
            // The chapters hold only formatted strings, so they stay usable after these objects
            // are disposed at the end of the block.
            using (var speedMonitorBL = new SpeedMonitorBL(currParsedFe))
            using (var standstillMonitorBL = new StandstillMonitorBL(currParsedFe))
            using (var speedLimitsTransitions = new SpeedLimitTransitions(currParsedFe))
            using (var motionAdapter = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(currParsedFe.MotionUI, currParsedFe.MotionUI))
            {
                var generalResStrings = FeResourcePackage.Resources.Strings;

                // Each call adds one chapter, so moving a call moves that chapter within the
                // returned sequence.
                var standstillChapter = CreateStandstillChapter(motionAdapter, generalResStrings, speedMonitorBL, resStrings, standstillMonitorBL);
                chapters.Add(standstillChapter);

                var maxSpeedChapter = CreateMaxSpeedChapter(motionAdapter, generalResStrings, speedMonitorBL, resStrings);
                chapters.Add(maxSpeedChapter);

                var reducedSpeedsChapter = CreateReducedSpeedsChapter(speedMonitorBL, motionAdapter, generalResStrings, resStrings);
                chapters.Add(reducedSpeedsChapter);

                var speedTransitionChapter = CreateSpeedLimitTransitionsChapter(speedLimitsTransitions, resStrings, motionAdapter);
                chapters.Add(speedTransitionChapter);
            }

            return chapters;
        }

        /// <summary>
        /// Builds three rows: standstill speed, acceptance time and position window. The speed and
        /// position formats each receive the business-logic value, its label and the matching raw
        /// value from _sdmFE as their three arguments.
        /// </summary>
        private ChapterReportSnippet CreateStandstillChapter(Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter, GeneralStringsRP generalResStrings, SpeedMonitorBL speedMonitorBL, SdmStringsRP resStrings, StandstillMonitorBL standstillMonitorBL)
        {
            var nvc = new NameValueCollection();

            var standstillSpeed = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, speedMonitorBL.StandstillSpeed.Value, speedMonitorBL.StandstillSpeed.Label, _sdmFE.StandstillSpeedLimit.Value)
                : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, speedMonitorBL.StandstillSpeed.Value, speedMonitorBL.StandstillSpeed.Label, _sdmFE.StandstillSpeedLimit.Value);
            nvc.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedParameter, standstillSpeed);

            // For example, a Value printing as 20 and a Label printing as x give the row text "20
            // x".
            var acceptanceTime = StringHelper.SafeFormat(TimeParamString, standstillMonitorBL.AcceptanceTime.Value, standstillMonitorBL.AcceptanceTime.Label);
            nvc.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillSpeedAcceptanceTimeParameter, acceptanceTime);

            // Position linearity is checked apart from speed linearity, so this chapter can mix a
            // linear speed row with a rotatory position row.
            var posWindow = motionAdapter.IsPositionLinear(motionAdapter.SelectedPosition)
                ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearPositionValue, standstillMonitorBL.StandstillPosWindow.Value, standstillMonitorBL.StandstillPosWindow.Label, _sdmFE.StandstillPosTolerance.Value)
                : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, standstillMonitorBL.StandstillPosWindow.Value, standstillMonitorBL.StandstillPosWindow.Label, _sdmFE.StandstillPosTolerance.Value);
            nvc.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPositionWindowParam, posWindow);

            return new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonStandstillPageTitle, nvc);
        }

        /// <summary>
        /// Adds a single row, formatted like the standstill speed but with the raw MaxSpeedLimit as
        /// third argument. Its caption is taken from the reduced-speed-ranges page strings.
        /// </summary>
        private ChapterReportSnippet CreateMaxSpeedChapter(Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter, GeneralStringsRP generalResStrings, SpeedMonitorBL speedMonitorBL, SdmStringsRP resStrings)
        {
            var nvc = new NameValueCollection();
            var maxSpeed = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, speedMonitorBL.MaxSpeed.Value, speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value)
                : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, speedMonitorBL.MaxSpeed.Value, speedMonitorBL.MaxSpeed.Label, _sdmFE.MaxSpeedLimit.Value);
            nvc.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageMaxSpeed, maxSpeed);

            return new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPageTitle, nvc);
        }

        /// <summary>
        /// Static, so it works only on its arguments. It adds one row per reduced speed, keyed by
        /// the entry's label text. Because NameValueCollection.Add appends to an existing key, two
        /// entries with the same label text end up as one row with comma-separated values.
        /// </summary>
        private static ChapterReportSnippet CreateReducedSpeedsChapter(SpeedMonitorBL speedMonitorBL, Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter, GeneralStringsRP generalResStrings, SdmStringsRP resStrings)
        {
            var chapterStrings = resStrings;

            var nvc = new NameValueCollection();

            // A null or empty list gives one placeholder row instead: the reduced-speed caption
            // formatted with an empty string, with the not-configured text as its value.
            if (speedMonitorBL.ReducedSpeedList != null && speedMonitorBL.ReducedSpeedList.Any())
            {
                foreach (var reducedSpeed in speedMonitorBL.ReducedSpeedList)
                {
                    // Unlike the standstill and maximum speed rows, the third format argument is
                    // the entry's own IncValue, not a value from _sdmFE.
                    var reducedSpeedValue = motionAdapter.IsSpeedLinear(motionAdapter.SelectedSpeed)
                        ? StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, reducedSpeed.Value.Value, reducedSpeed.Value.Label, reducedSpeed.IncValue.Value)
                        : StringHelper.SafeFormat(generalResStrings.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, reducedSpeed.Value.Value, reducedSpeed.Value.Label, reducedSpeed.IncValue.Value);

                    nvc.Add(reducedSpeed.Label.ToString(), reducedSpeedValue);
                }
            }
            else
            {
                nvc.Add(StringHelper.SafeFormat(chapterStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel, string.Empty), chapterStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedNotConfigured);
            }

            return new ChapterReportSnippet(chapterStrings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedsPageTitle, nvc);
        }

        /// <summary>
        /// Builds five rows: the slope start delay, then one deceleration row for each slope index
        /// from 0 to 3. Slope values come from _sdmFE.DecSlope, and their labels come from the
        /// transitions object built on the clone.
        /// </summary>
        private ChapterReportSnippet CreateSpeedLimitTransitionsChapter(SpeedLimitTransitions speedLimitsTransitions, SdmStringsRP resStrings, Dorreren.FE.Common.BL.MotionUiParameterAdapter motionAdapter)
        {
            var nvc = new NameValueCollection();

            var slopeStartDelay =
                StringHelper.SafeFormat(TimeParamString, speedLimitsTransitions.SlopeStartDelay.Value, speedLimitsTransitions.SlopeStartDelay.Label);
            nvc.Add(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeStartDelay, slopeStartDelay);

            var values = _sdmFE.DecSlope;
            var labels = new[] { speedLimitsTransitions.SlopeSpeed1, speedLimitsTransitions.SlopeSpeed2, speedLimitsTransitions.SlopeSpeed3, speedLimitsTransitions.SlopeSpeed4 };
            // The loop reads DecSlope[0] to DecSlope[3], so DecSlope must hold at least four
            // entries. The caption suffix "i / 2 - i % 2" numbers the rows 0-0, 0-1, 1-0 and 1-1;
            // for i = 3 this gives 3/2 = 1 and 3%2 = 1, so "1-1".
            for (int i = 0; i < 4; i++)
            {
                string slopeL = ReportUtils.FormatSlopeForReport(motionAdapter, values[i], labels[i].Label.ToString());
                var slopeSpeedLimit = StringHelper.SafeFormat(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageDeceleration, $"{i / 2}-{i % 2}");
                nvc.Add(slopeSpeedLimit, slopeL);
            }
            return new ChapterReportSnippet(resStrings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageTitle, nvc);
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
