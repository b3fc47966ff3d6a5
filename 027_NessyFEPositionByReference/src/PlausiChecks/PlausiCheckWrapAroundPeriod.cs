using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;

namespace NessyFE.PositionByReference.PlausiChecks
{
    /// <summary>
    /// Checks the wrap-around offset of the output scaling against its period (the unit page and the
    /// plausibility check call it).
    /// </summary>
    internal class PlausiCheckWrapAroundPeriod
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NfpbrFE nf)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();
            if (WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(nf) is false)
            {
                resultList.Add(new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName,
                    FailureText = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReference_PlausiCheck_WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod,
                    ParameterValue = string.Empty,
                });
            }

            return resultList;
        }

        /// <summary>
        /// With a period other than 0 the offset must lie above -period; a period of 0 (no wrap around) passes.
        /// </summary>
        public static bool WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(NfpbrFE nf)
        {
            var wrapAroundPeriod = nf.XMotionScalingOut.WrapAround.Period.Value;
            var wrapAroundOffset = nf.XMotionScalingOut.WrapAround.Offset.Value;

            return wrapAroundPeriod == 0 || wrapAroundOffset > -wrapAroundPeriod;
        }
    }
}
