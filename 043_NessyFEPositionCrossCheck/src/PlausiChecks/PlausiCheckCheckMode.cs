using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFE.PositionCrossCheck.Properties;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionCrossCheck.PlausiChecks
{
    /// <summary>
    ///     Plausibility checks for the parameter on the UI
    /// </summary>
    internal class PlausiCheckCheckMode
    {
        /// <summary>
        /// Checks the Check Mode on the UI
        /// </summary>
        /// <param name="fe"></param>
        /// <param name="functionBlock"></param>
        /// <returns></returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NFpccFE fe, IFunctionBlock functionBlock)
        {
            // Each failed rule adds one result object, so an empty list means both the motion-type
            // and the offset checks passed.
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();

            // This overload judges motion types from the element's own inputs and the wiring of
            // the block, not from received UI parameters.
            if (!PositionTypeMatchesCheckMode(fe, functionBlock))
                CreateInputMotionTypeErrorResultObject(resultList);

            if (!Position2OffsetIsWithInRange(fe))
                CreatePositionOffsetErrorResultObject(resultList);

            return resultList;
        }


        /// <summary>
        /// Creates the function block plausibility result object for a plausibility error in the context of input motion / input axis type.
        /// </summary>
        /// <param name="resultList"></param>
        private static void CreateInputMotionTypeErrorResultObject(List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var resources = PccResourcePackage.Resources.Strings;
            var checkMode = resources.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference;
            var checkModeSum = resources.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum;
            var absolute = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute;
            // The three names fill the placeholders of the message in this order: difference mode,
            // sum mode, then the absolute motion type.
            var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode, checkMode, checkModeSum, absolute);
            var resultObject = new FunctionBlockPlausibilityResultObject
            {
                ParameterName = PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline,
                FailureText = failureText,
                ParameterValue = string.Empty
            };
            resultList.Add(resultObject);
        }


        /// <summary>
        /// Creates the function block plausibility result object for a plausibility error in the context of input second position offset.
        /// </summary>
        /// <param name="resultList"></param>
        private static void CreatePositionOffsetErrorResultObject(List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var resources = PccResourcePackage.Resources.Strings;
            var wrapAroundPeriod = FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;
            var secondPositionOffset = resources.cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2;
            // The offset name comes first and the wrap-around period name second, matching the
            // placeholders of the message text.
            var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange, secondPositionOffset, wrapAroundPeriod);
            var resultObject = new FunctionBlockPlausibilityResultObject
            {
                ParameterName = secondPositionOffset,
                FailureText = failureText,
                ParameterValue = string.Empty
            };
            resultList.Add(resultObject);
        }

        /// <summary>
        ///     Checks the check mode against the UI parameters of the motion inputs received in the message.
        /// </summary>
        /// <param name="fe"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static IEnumerable<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NFpccFE fe, UIParamsReceiveMessage message)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();


            // The motion-type check runs before the offset check, so when both fail the
            // motion-type result comes first in the list.
            CheckInputMotionType(fe, message, resultList);
            CheckPositionOffset(fe, resultList);


            return resultList;
        }

        /// <summary>
        /// Checks if the input motion type matches the checkmode.
        /// </summary>
        /// <param name="fe"></param>
        /// <param name="message"></param>
        /// <param name="resultList"></param>
        private static void CheckInputMotionType(NFpccFE fe, UIParamsReceiveMessage message, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            GlbUI_XMotionType uiMotionType1 = null;
            GlbUI_XMotionType uiMotionType2 = null;

            // With no message both UI motion types stay null, and the later comparison treats a
            // null type as a match, so no motion-type error is reported.
            if (message != null)
            {
                uiMotionType1 = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionIn1, GlbUI_XMotionType.TypeIdValue.Id);
                uiMotionType2 = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionIn2, GlbUI_XMotionType.TypeIdValue.Id);
            }

            // A motion type that the message does not hold also stays null and counts as a match,
            // so only a type that is present and not absolute can fail.
            if (!PositionTypeMatchesCheckMode(fe, uiMotionType1, uiMotionType2))
                CreateInputMotionTypeErrorResultObject(resultList);
        }

        /// <summary>
        /// Checks if the second position offset is within the wrap around period.
        /// </summary>
        /// <param name="fe"></param>
        /// <param name="resultList"></param>
        private static void CheckPositionOffset(NFpccFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            if (!Position2OffsetIsWithInRange(fe))
                CreatePositionOffsetErrorResultObject(resultList);
        }


        /// <summary>
        /// Return true, if the input motion type (UI param) matches the checkmode.
        /// </summary>
        /// <param name="nf"></param>
        /// <param name="xMotionParam1"></param>
        /// <param name="xMotionParam2"></param>
        /// <returns></returns>
        private static bool PositionTypeMatchesCheckMode(NFpccFE nf, GlbUI_XMotionType xMotionParam1, GlbUI_XMotionType xMotionParam2)
        {
            // Only the delta and sum absolute position modes limit the motion types; every other
            // mode passes regardless of the inputs.
            return
                // always true, unless in a delta or sum absolute position checkmode.
                (nf.CheckMode.CheckMode.Value != NFpccCheckModeCheckModeValues.DeltaAbsolutePosition &&
                 nf.CheckMode.CheckMode.Value != NFpccCheckModeCheckModeValues.SumAbsolutePosition)
                // in the delta and sum absolute position checkmodes both motion types must be absolute
                || ((xMotionParam1 == null || xMotionParam1.MotionType.MotionType.Value == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition)
                    && (xMotionParam2 == null
                        || xMotionParam2.MotionType.MotionType.Value == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition));
        }

        /// <summary>
        /// Return true, if the connection of the motion inputs is allowed with the checkmode.
        /// </summary>
        /// <param name="nf"></param>
        /// <param name="functionBlock"></param>
        /// <returns></returns>
        public static bool PositionTypeMatchesCheckMode(NFpccFE nf, IFunctionBlock functionBlock)
        {
            // Without a function block the wiring is unknown, so the check passes rather than
            // reporting an error.
            if (functionBlock == null) return true;

            var inputMotion1IsAbsolute = nf.InMotion1.MotionType.MotionType.Value == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition;
            var inputMotion2IsAbsolute = nf.InMotion2.MotionType.MotionType.Value == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition;

            switch (nf.CheckMode.CheckMode.Value)
            {
                case NFpccCheckModeCheckModeValues.RelativePositionOnly:
                case NFpccCheckModeCheckModeValues.Disabled:
                    return true;
                // An input point with no connected line is not held to the absolute rule; only a
                // connected input must carry an absolute motion type.
                case NFpccCheckModeCheckModeValues.DeltaAbsolutePosition:
                case NFpccCheckModeCheckModeValues.SumAbsolutePosition:
                    return
                        (functionBlock.GetInputPoint(0).ConnectedLines.Count == 0 || inputMotion1IsAbsolute) &&
                        (functionBlock.GetInputPoint(1).ConnectedLines.Count == 0 || inputMotion2IsAbsolute);
                default:
                    // A check mode that no case handles throws here instead of passing silently,
                    // so adding a new mode also needs a case in this switch.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Checks if the second position offset is within the period.
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool Position2OffsetIsWithInRange(NFpccFE nf)
        {
            // Only the period of the first input is used; differing periods between the inputs are
            // reported by the motion input checks.
            var wrapAroundPeriod = nf.InMotion1.MotionScaling.WrapAround.Period.Value;
            var position2Offset = nf.Position2Offset.Value;
            // A period of zero means no wrap-around, so any offset is accepted. The bounds are
            // exclusive: with a period of 360, offsets from -359 to 359 pass, while 360 and -360
            // fail.
            return wrapAroundPeriod == 0 || (position2Offset < wrapAroundPeriod && position2Offset > -wrapAroundPeriod);
        }
    }
}
