/*
 * Builds the report chapter for the cam-shift element. It formats the teach tolerance and the
 * wrap-around start and period through a CamShiftBL built over a clone of the element. Each entry
 * pairs the BL display value and unit label with the raw stored value.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Interfaces;
using static Dorreren.FE.Common.Properties.FE_General;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Interfaces;
using NessyFE.CamShift.BL;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.CamShift.Report
{
	internal sealed class SimpleReport : BaseSimpleReport
	{
		private readonly NfcsFE _fe;
		private readonly IFunctionBlockInOutParamter _fbInOut;
		private readonly ExtendedMotionUiParameterAdapter _feMotion;

		public SimpleReport(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, ExtendedMotionUiParameterAdapter feMotion, bool useTempData = false)
			: base(functionBlock)
		{
			// The temporary configuration is used when useTempData is set; a function element of
			// another type leaves _fe null.
			_fe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfcsFE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfcsFE;
			_fbInOut = fbInOut;
			_feMotion = feMotion;
		}

		public override IEnumerable<IChapterReportSnippet> CreateReport()
		{
			var result = new List<IChapterReportSnippet>();

			// The BL works on a clone, so building the report does not touch the configured
			// element.
			var feTemp = _fe.Clone() as NfcsFE;
			// The adapter passed to the constructor is disposed when this block ends, so one call
			// uses it up.
			using( _feMotion )
			using( var bl = new CamShiftBL( FunctionBlock, feTemp, _fbInOut, _feMotion ) )
			{
				StringsRP tr = FeResourcePackage.Resources.Strings;

				NameValueCollection generalMonitoringData = new NameValueCollection();
				// Each entry combines the BL value and unit label with the raw value read from the
				// original element, not from the clone.
				string teachTolerance = StringHelper.SafeFormat(tr.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.TeachTolerance.Value, bl.PositionUnitLabel.Value, _fe.TeachTolerance.Value);
				generalMonitoringData.Add("Teach Tolerance", teachTolerance);
				string wrapAroundStartText = StringHelper.SafeFormat(tr.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.WrapAroundOffset.Value, bl.PositionUnitLabel.Value, _fe.ExtendedMotionScaling.WrapAround.Offset.Value);
				generalMonitoringData.Add("Wrap Around Start", wrapAroundStartText);
				string wrapAroundPeriodText = StringHelper.SafeFormat(tr.cl0DorrerenFunctionElementsGeneralReportRotatoryPositionValue, bl.WrapAroundPeriod.Value, bl.PositionUnitLabel.Value, _fe.ExtendedMotionScaling.WrapAround.Period.Value);
				generalMonitoringData.Add("Wrap Around Period", wrapAroundPeriodText);

				// All three entries go into a single chapter snippet titled Offsets.
				result.Add(new ChapterReportSnippet("Offsets", generalMonitoringData, null, null));
			}
			return result;
		}

		public override IMotionScalingType GetFeMotionScaling()
		{
			// Reads from the original element rather than from the clone used in CreateReport.
			return _fe.ExtendedMotionScaling;
		}
	}
}
