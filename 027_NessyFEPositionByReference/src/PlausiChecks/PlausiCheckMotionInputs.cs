/*
 * Collects plausibility results for two motion inputs of the element from a received UI parameter
 * message. The common motion-input checker checks the main motion input for its axis only, and
 * checks the shift-compensation input with every flag set. Both result lists are appended in that
 * order. One more result is added when the main input's motion type is present but does not
 * support position motion types.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Common.PlausiChecks;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.PositionByReference.PlausiChecks
{
    internal class PlausiCheckMotionInputs
    {
        /// <summary>
        /// Only the axis is checked for the main motion input; position factor, speed factor,
        /// wrap-around offset and wrap-around period are left unchecked.
        /// </summary>
        public static MotionInputCheckFlags GetCheckFlagsForMotionIn()
        {
            return new MotionInputCheckFlags()
            {
                CheckAxis = true,
                CheckPosFactor = false,
                CheckSpeedFactor = false,
                CheckWrapAroundOffset = false,
                CheckWrapAroundPeriod = false,
            };
        }
        /// <summary>
        /// The shift-compensation input gets the full set of checks, including scaling and
        /// wrap-around.
        /// </summary>
        public static MotionInputCheckFlags GetCheckFlagsForMotionInShiftCompensation()
        {
            return MotionInputCheckFlags.All();
        }

        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NfpbrFE nf, IFunctionBlockInOutParamter fbInOut, Dorreren.FE.Interfaces.UIParamsReceiveMessage message)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();

            // Without a message there is nothing to compare, so the result is an empty list rather
            // than a failure.
            if (message is null)
            {
                return resultList;
            }

            var motionInResults = CheckMotionIn(nf, message);
            var motionInShiftCompensationResults = CheckMotionInShiftCompensation(nf, message);

            resultList.AddRange(motionInResults);
            resultList.AddRange(motionInShiftCompensationResults);

            // The motion type is read from the message for the main input's address; a null result
            // makes the check below add nothing.
            var motionInType = message.TryGetUIParam<GlbUI_XMotionType>(nf.MotionIn, GlbUI_XMotionType.TypeIdValue.Id);
            var check = MotionIn1MotionTypeIsRelativeOrAbsolutePosition(motionInType);
            if (check is not null)
            {
                resultList.Add(check);
            }

            return resultList;
        }

        private static List<IFunctionBlockPlausibilityResultObject> CheckMotionIn(NfpbrFE nf, Dorreren.FE.Interfaces.UIParamsReceiveMessage message)
        {
            var plausibility = new CommonPlausiCheckMotionInputs(GetCheckFlagsForMotionIn());
            return plausibility.CheckPlausibility(nf.MotionUI, nf.MotionIn, message);
        }

        private static List<IFunctionBlockPlausibilityResultObject> CheckMotionInShiftCompensation(NfpbrFE nf, Dorreren.FE.Interfaces.UIParamsReceiveMessage message)
        {
            var plausibility = new CommonPlausiCheckMotionInputs(GetCheckFlagsForMotionInShiftCompensation());
            return plausibility.CheckPlausibility(nf.MotionUI, nf.MotionInShiftCompensation, message);
        }

        /// <summary>
        /// Returns null, meaning no failure, when the type is null or supports position motion
        /// types; the failure text names the main input by the first input's label.
        /// </summary>
        private static FunctionBlockPlausibilityResultObject? MotionIn1MotionTypeIsRelativeOrAbsolutePosition(GlbUI_XMotionType? motionIn)
        {
            if (motionIn is not null && PlausiCheckUserUnits.InputSupportsMotionTypesPosition(motionIn) is false)
            {
                var errorText = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypes, PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPbrInput1);
                return new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName,
                    FailureText = errorText,
                    ParameterValue = string.Empty,
                };
            }

            return null;
        }
    }
}
