/*
 * Plausibility rules for the cam-shift function element. Two checks read the configured UI
 * parameters at index 0 of a received message and return result objects that describe each
 * failure. The boolean helpers compare or range-test the element's own extended motion scaling
 * values. CheckInputMotionType builds its list eagerly, whereas CheckWrapAroundValues is an
 * iterator whose checks run only as its results are enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonExtendedMotionTypes;
using Norvatec.Nessy.Misc.Utils;


namespace NessyFE.CamShift.PlausiChecks
{
	internal class PlausiCheck
	{
		public static IEnumerable<IFunctionBlockPlausibilityResultObject> CheckInputMotionType(NfcsFE fe, UIParamsReceiveMessage message)
		{
			var result = new List<IFunctionBlockPlausibilityResultObject>();

			// Null inputs give an empty list, so callers see no failures rather than an exception.
			if (message == null || fe == null)
				return result;

			var configuredParameters = message[0];
			if (configuredParameters != null)
			{
				// Only the first UI parameter with the extended motion type id is checked; a
				// missing one, or one of another type, ends as null and adds nothing.
				var param =
					new List<IFEUIParameter>(configuredParameters.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id)).FirstOrDefault() as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType;

				// Any axis type other than Rotation yields exactly one failure entry.
				if (param != null && param.MotionScaling.Axis.AxisType.Value != GlbXMotionScalingAxisAxisTypeValues.Rotation)
				{
					IFunctionBlockPlausibilityResultObject res = new FunctionBlockPlausibilityResultObject()
					{
						ParameterName = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling,
						FailureText = StringHelper.SafeFormat(CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText, CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftInput1)
					};
					result.Add(res);
				}
			}
			return result;
		}

		public static IEnumerable<IFunctionBlockPlausibilityResultObject> CheckWrapAroundValues(NfcsFE fe, UIParamsReceiveMessage message)
		{
			// Unlike CheckInputMotionType, null inputs here yield one default result object
			// instead of nothing.
			if (message == null || fe == null)
			{
				yield return new FunctionBlockPlausibilityResultObject();
				yield break;
			}
			var configuredParameters = message[0];
			if (configuredParameters != null)
			{
				var scalingInfoParam =
					new List<IFEUIParameter>(configuredParameters.FindUIParams(GlbXMotionScalingType.TypeIdValue.Id)).FirstOrDefault() as GlbXMotionScalingType;

				if (scalingInfoParam != null)
				{
					IFunctionBlockPlausibilityResultObject res;
					// The three tests are independent, so one call may yield anywhere from zero to
					// three results.
					if (scalingInfoParam.WrapAround.Offset.Value != fe.ExtendedMotionScaling.WrapAround.Offset.Value)
					{
						res = new FunctionBlockPlausibilityResultObject()
						{
							ParameterName = CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset,
							FailureText = StringHelper.SafeFormat(CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText, CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftInput1)
						};
						yield return res;
					}
					if (scalingInfoParam.WrapAround.Period.Value != fe.ExtendedMotionScaling.WrapAround.Period.Value)
					{
						res = new FunctionBlockPlausibilityResultObject()
						{
							ParameterName = CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod,
							FailureText = StringHelper.SafeFormat(CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText, CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftInput1)
						};
						yield return res;
					}
					// This test uses only the element's own period, not the one in the message; a
					// period of 0 or a negative period both fail, because the helper requires a
					// value above 0.
					if (!WrapAroundPeriodIsNotZero(fe))
					{
						res = new FunctionBlockPlausibilityResultObject()
						{
							ParameterName = CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod,
							FailureText = StringHelper.SafeFormat(CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText, CamShiftResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamShiftInput1)
						};
						yield return res;
					}
				}
			}
		}

		public static bool WrapAroundOffsetMatchesMotionInValue(IFunctionBlock functionBlock, NfcsFE fe)
		{
			// An unconnected first input (no lines) counts as a match; otherwise the motion UI
			// offset must equal the extended scaling offset exactly.
			return functionBlock.GetInputPoint( 0 ).ConnectedLines.Count <= 0 || fe.MotionUI.MotionScaling.WrapAround.Offset.Value == fe.ExtendedMotionScaling.WrapAround.Offset.Value;
		}

		public static bool WrapAroundPeriodMatchesMotionInValue(IFunctionBlock functionBlock, NfcsFE fe)
		{
			// Same rule as the offset check, applied to the period.
			return functionBlock.GetInputPoint( 0 ).ConnectedLines.Count <= 0 || fe.MotionUI.MotionScaling.WrapAround.Period.Value == fe.ExtendedMotionScaling.WrapAround.Period.Value;
		}

		public static bool WrapAroundPeriodIsNotZero(NfcsFE fe)
		{
			return fe.ExtendedMotionScaling.WrapAround.Period.Value > 0;
		}

		public static bool TeachPositionIsWithinRange(NfcsFE fe, double teachPos)
		{
			// The range is closed at both ends: an offset of 10 with a period of 360 accepts 10
			// through 370 inclusive, so 370 passes and 370.5 fails.
			var start = fe.ExtendedMotionScaling.WrapAround.Offset.Value;
			var end = fe.ExtendedMotionScaling.WrapAround.Offset.Value + fe.ExtendedMotionScaling.WrapAround.Period.Value;

			return teachPos >= start && teachPos <= end;
		}

		public static bool OffsetIncorrect(NfcsFE fe, double offsetInDegree)
		{
			// Returns true when the offset lies within -90 to 90 degrees inclusive; for example,
			// 90 and -90 both give true and 90.1 gives false.
			return offsetInDegree <= 90 && offsetInDegree >= -90;
		}
	}
}
