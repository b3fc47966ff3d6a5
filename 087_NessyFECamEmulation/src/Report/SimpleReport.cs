/*
 * Builds a two-chapter report for the cam emulation function block. The first chapter covers the
 * wrap-around window and the upstroke and top positions; the second covers the forward and
 * backward overrun monitoring switches. The element is resolved once in the constructor, from
 * either the temporary or the regular configuration. CreateReport then pairs each raw stored value
 * with the figure and unit label worked out by CamEmulationBL.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using NessyFE.CamEmulation.BL;
using NessyFE.CamEmulation.Parameters;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace NessyFE.CamEmulation.Report
{
    internal sealed class SimpleReport : BaseSimpleReport
    {
        private readonly NfceFE _fe;
        private readonly IFunctionBlockInOutParamter _fbInOut;
        private readonly ExtendedMotionUiParameterAdapter _feMotion;

        /// <summary>
        /// useTempData selects TempFunctionElementRI over FunctionElementRI as the element every
        /// later call reads.
        /// </summary>
        public SimpleReport(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, ExtendedMotionUiParameterAdapter feMotion, bool useTempData = false) : base(functionBlock)
        {
            _fe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfceFE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfceFE;
            _fbInOut = fbInOut;
            _feMotion = feMotion;
        }

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var report = new List<IChapterReportSnippet>();
            // CamEmulationBL receives a clone of the element, while the third format argument of
            // each position row reads _fe directly.
            var fe = _fe.Clone() as NfceFE;

            var bl = new CamEmulationBL(FunctionBlock, fe, _fbInOut, _feMotion);
            // Each position row runs three values through the same rotatory-position resource: the
            // business-logic value, its unit label and the raw value stored on the element.
            var resources = FeResourcePackage.Resources.Strings;

            // Chapter "Upstroke And Top"
            var upstrokeAndTopNameValueCol = new NameValueCollection
            {
                { "Wrap Around Start", StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.WrapAroundOffset.Value, bl.PositionUnitLabel.Value, _fe.MotionScaling.WrapAround.Offset.Value) },
                { "Wrap Around Period", StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.WrapAroundPeriod.Value, bl.PositionUnitLabel.Value, _fe.MotionScaling.WrapAround.Period.Value) },
                { "Upstroke Start Position", StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.UpstrokeStartPosition.Value, bl.PositionUnitLabel.Value, _fe.UpstrokeStartPosition.Value) },
                { "Top Start Position", StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.TopStartPosition.Value, bl.PositionUnitLabel.Value, _fe.TopStartPosition.Value) },
                { "Top End Position", StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.TopEndPosition.Value, bl.PositionUnitLabel.Value, _fe.TopEndPosition.Value) }
            };

            // Chapter "Overrun Monitoring"
            var overrunMonitoringNameValueCol = new NameValueCollection
            {
                { "Forward Overrun Monitoring", StringHelper.SafeFormat(_fe.EnableOverrunMonitoring.EnableForwardOverrunMonitoring.Value == NfceEnableOverrunMonitoringEnableForwardOverrunMonitoringValues.Enabled ? "Enabled" : "Disabled") },
                { "Backward Overrun Monitoring", StringHelper.SafeFormat(_fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value == NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled ? "Enabled" : "Disabled") }
            };

            // Chapters are added in a fixed order, upstroke and top first, with null for the two
            // trailing arguments. The overrun rows print Enabled only for the Enabled enum value;
            // any other value prints Disabled.
            report.Add(new ChapterReportSnippet("Upstroke And Top", upstrokeAndTopNameValueCol, null, null));
            report.Add(new ChapterReportSnippet("Overrun Monitoring", overrunMonitoringNameValueCol, null, null));

            return report;
        }

        /// <summary>
        /// Returns the motion scaling of _fe itself, not of the clone made in CreateReport.
        /// </summary>
        public override IMotionScalingType GetFeMotionScaling()
        {
            return _fe.MotionScaling;
        }
    }
}
