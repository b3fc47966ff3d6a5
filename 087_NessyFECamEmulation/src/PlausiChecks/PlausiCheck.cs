/*
 * Plausibility checks for the cam emulation function element. Two methods turn the UI parameters
 * received in the first input message into sequences of result objects. The boolean helpers test
 * the element's own values against each other. Every check reads the wrap-around window (offset
 * and period) from the element's motion scaling, and the position checks treat that window as the
 * valid range. An empty result sequence or a true return means the check passed.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.CamEmulation.PlausiChecks
{
    /// <summary>
    /// Stateless holder of static checks; each one receives the element, and the function block
    /// where it needs one, as arguments.
    /// </summary>
    internal class PlausiCheck
    {
        /// <summary>
        /// Returns one result when the first motion-type parameter received on input 1 has an axis
        /// type other than Rotation, otherwise an empty list. Only the first match from
        /// FindUIParams is examined, and a match that is not a GlbUI_XMotionType becomes null and
        /// yields nothing.
        /// </summary>
        public static IEnumerable<IFunctionBlockPlausibilityResultObject> CheckInputMotionType(NfceFE fe, UIParamsReceiveMessage message)
        {
            var plausiChecks = new List<IFunctionBlockPlausibilityResultObject>();
            // A null or empty message, or a null element, means there is nothing to check, so an
            // empty list is returned rather than null.
            if (message == null || message.Count == 0 || fe == null)
            {
                return plausiChecks;
            }

            // Only the parameters of the first message entry are inspected.
            var receivedUiParams = message[0];
            if (receivedUiParams != null)
            {
                var paramsReceivedOnInput = receivedUiParams;
                var feCamMoIOMotionXType = new List<IFEUIParameter>(paramsReceivedOnInput.FindUIParams(GlbUI_XMotionType.TypeIdValue.Id));
                var motionTypeParam = feCamMoIOMotionXType.Count > 0 ? feCamMoIOMotionXType[0] as GlbUI_XMotionType : null;

                if (motionTypeParam != null && motionTypeParam.MotionScaling.Axis.AxisType.Value != GlbXMotionScalingAxisAxisTypeValues.Rotation)
                {
                    var plausiCheck = new FunctionBlockPlausibilityResultObject();
                    plausiCheck.ParameterName = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                    plausiCheck.FailureText = StringHelper.SafeFormat(CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUiParameterPlausiCheckMotionNotRotatoryErrorText, CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationInput1);
                    plausiChecks.Add(plausiCheck);
                }
            }
            return plausiChecks;
        }
        /// <summary>
        /// This is an iterator, so the guards below run only when the caller enumerates the
        /// sequence. It yields up to three results: a differing wrap-around offset, a differing
        /// period, and a period not above zero. The zero-period check is reached only when a motion
        /// scaling parameter arrived on the input.
        /// </summary>
        public static IEnumerable<IFunctionBlockPlausibilityResultObject> CheckWrapAroundValues(NfceFE fe, UIParamsReceiveMessage message)
        {
            if (message == null || message.Count == 0 || fe == null)
            {
                yield break;
            }

            var receivedUiParams = message[0];
            if (receivedUiParams != null)
            {
                var paramsReceivedOnInput = receivedUiParams;

                var feMotionType = new List<IFEUIParameter>(paramsReceivedOnInput.FindUIParams(GlbXMotionScalingType.TypeIdValue.Id));
                var absolutePosInfoParam = feMotionType.Count > 0 ? feMotionType[0] as GlbXMotionScalingType : null;

                if (absolutePosInfoParam != null)
                {
                    // Compares the received offset with the element's own offset. The offset and
                    // period results share one failure text and differ only in the parameter name.
                    if (absolutePosInfoParam.WrapAround.Offset.Value != fe.MotionScaling.WrapAround.Offset.Value)
                    {
                        var plausiCheck = new FunctionBlockPlausibilityResultObject();
                        plausiCheck.ParameterName = CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset;
                        plausiCheck.FailureText = StringHelper.SafeFormat(CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText, CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationInput1);
                        yield return plausiCheck;
                    }

                    if (absolutePosInfoParam.WrapAround.Period.Value != fe.MotionScaling.WrapAround.Period.Value)
                    {
                        var plausiCheck = new FunctionBlockPlausibilityResultObject();
                        plausiCheck.ParameterName = CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod;
                        plausiCheck.FailureText = StringHelper.SafeFormat(CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText, CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationInput1);
                        yield return plausiCheck;
                    }

                    if (!WrapAroundPeriodIsNotZero(fe))
                    {
                        var plausiCheck = new FunctionBlockPlausibilityResultObject();
                        plausiCheck.ParameterName = CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod;
                        plausiCheck.FailureText = StringHelper.SafeFormat(CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText, CamEmulationResourcePackage.Resources.Strings.cl0NessyFunctionElementsCamEmulationInput1);
                        yield return plausiCheck;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when input point 0 has no connected line, since there is then no incoming
        /// value to match. Otherwise the offset held in the element's MotionUI must equal the
        /// offset in its own MotionScaling.
        /// </summary>
        public static bool WrapAroundOffsetMatchesMotionInValue(IFunctionBlock functionBlock, NfceFE fe)
        {
            if (functionBlock.GetInputPoint(0).ConnectedLines.Count > 0)
            {
                return fe.MotionUI.MotionScaling.WrapAround.Offset.Value == fe.MotionScaling.WrapAround.Offset.Value;
            }
            return true;
        }

        /// <summary>
        /// Same rule as the offset check, applied to the period.
        /// </summary>
        public static bool WrapAroundPeriodMatchesMotionInValue(IFunctionBlock functionBlock, NfceFE fe)
        {
            if (functionBlock.GetInputPoint(0).ConnectedLines.Count > 0)
            {
                return fe.MotionUI.MotionScaling.WrapAround.Period.Value == fe.MotionScaling.WrapAround.Period.Value;
            }
            return true;
        }

        /// <summary>
        /// The period must be strictly positive, so a period of 0 gives false, as does a negative
        /// one.
        /// </summary>
        public static bool WrapAroundPeriodIsNotZero(NfceFE fe)
        {
            return fe.MotionScaling.WrapAround.Period.Value > 0;
        }

        /// <summary>
        /// Checks that the top start lies on the stretch that runs forward from upstroke to top
        /// end. Example without a wrap: upstroke 100, top end 300 and top start 200 give 100 &lt;=
        /// 200 &lt;= 300, which is true.
        /// </summary>
        public static bool UpstrokeAndTopValuesValid(NfceFE fe)
        {
            var upstroke = fe.UpstrokeStartPosition.Value;
            var topEnd = fe.TopEndPosition.Value;
            var topStart = fe.TopStartPosition.Value;

            // When upstroke is past top end, the stretch wraps around, so top start must sit at or
            // after upstroke, or at or before top end. With upstroke 300 and top end 50, the
            // values 350 and 20 pass and 200 fails.
            if (upstroke <= topEnd)
            {
                return upstroke <= topStart && topStart <= topEnd;
            }
            // upstroke > topend
            return (upstroke <= topStart || topStart <= topEnd);
        }

        /// <summary>
        /// Both bounds are inclusive: with offset 0 and period 360, a value of 0 or 360 passes and
        /// 361 fails. Each of the three range checks recomputes this same window.
        /// </summary>
        public static bool TopEndPosIsWithinRange(NfceFE fe)
        {
            var wrapAroundStart = fe.MotionScaling.WrapAround.Offset.Value;
            var wrapAroundEnd = fe.MotionScaling.WrapAround.Offset.Value + fe.MotionScaling.WrapAround.Period.Value;

            return (fe.TopEndPosition.Value >= wrapAroundStart && fe.TopEndPosition.Value <= wrapAroundEnd);
        }

        public static bool TopStartPosIsWithinRange(NfceFE fe)
        {
            var wrapAroundStart = fe.MotionScaling.WrapAround.Offset.Value;
            var wrapAroundEnd = fe.MotionScaling.WrapAround.Offset.Value + fe.MotionScaling.WrapAround.Period.Value;

            return (fe.TopStartPosition.Value >= wrapAroundStart && fe.TopStartPosition.Value <= wrapAroundEnd);
        }

        public static bool UpstrokeStartPosIsWithinRange(NfceFE fe)
        {
            var wrapAroundStart = fe.MotionScaling.WrapAround.Offset.Value;
            var wrapAroundEnd = fe.MotionScaling.WrapAround.Offset.Value + fe.MotionScaling.WrapAround.Period.Value;

            return (fe.UpstrokeStartPosition.Value >= wrapAroundStart && fe.UpstrokeStartPosition.Value <= wrapAroundEnd);
        }
    }
}
