using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.PositionCrossCheck.Properties;

namespace NessyFE.PositionCrossCheck.PlausiChecks
{
    /// <summary>
    ///     Plausibility checks for the Max Sample Age.
    /// </summary>
    internal class PlausiCheckMaxSampleAge
    {
        /// <summary>
        /// Validates the PlausiCheckMaxSampleAge.
        /// </summary>
        /// <param name="fe"></param>
        /// <returns></returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NFpccFE fe)
        {
            // Returns at most one result: an empty list when the output sample age is valid,
            // otherwise a single error.
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();

            if (!IsMotionScalingOutMaxSampleAgeValid(fe))
            {
                var resources = PccResourcePackage.Resources.Strings;
                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = resources.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeParamName,
                    FailureText = resources.cl0DorrerenFunctionElementsPccCheckMotionOutScalingMaxSampleAgeErrorText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            return resultList;
        }

        /// <summary>
        /// Checks if MotionOut Max Sample Age equals the maximum value of MotionIn1 Max Sample Age and MotionIn2 Max Sample Age.
        /// </summary>
        /// <param name="nf">instance of NFpccFE</param>
        /// <returns>true if MotionOut Max Sample Age is the same as the maximum of MotionIn1 Max Sample Age and MotionIn2 Max Sample Age; otherwise false</returns>
        public static bool IsMotionScalingOutMaxSampleAgeValid(NFpccFE nf)
        {
            var motionOutMaxSampleAge = nf.MotionScalingOut.MaxSampleAge.Value;
            // Worked example: with input ages of 20 and 30 the output must be exactly 30; both 25
            // and 40 are reported.
            var maximumInputMaxSampleAge = Math.Max(nf.MotionScalingIn1.MaxSampleAge.Value, nf.MotionScalingIn2.MaxSampleAge.Value);

            // Equality is required, so an output age above the larger input age fails just as one
            // below it does.
            var result = motionOutMaxSampleAge == maximumInputMaxSampleAge;

            return result;
        }
    }
}
