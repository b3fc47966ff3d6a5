/*
 * Validates which inputs of the second-generation safe-stop block are activated and returns up to
 * two independent plausibility results. The inputs list must contain at least eight entries,
 * because index 7 is read.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using static NessyFE.SafeStop.SsResourcePackage;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SafeStop.PlausiChecks.V2
{
    internal static class PlausiCheckSafeStopInputsV2
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IFunctionBlockInOutParamter inOutParamter)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();

            // Fails when neither input 1 nor input 3 is activated.
            if (!IsSafeStopInputsConfigValid(inOutParamter))
            {
                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam,
                    FailureText = Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage,
                };
                result.Add(resultObject);
            }
            // Fails only when input 3 is activated while inputs 1 and 7 are both off.
            if (!IsSafeStop2InputsConfigValid(inOutParamter))
            {
                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam,
                };
                // The descriptions of inputs 1 and 7 are filled into the formatted message so it
                // names the inputs concerned.
                var inputName1 = inOutParamter.Inputs[1].InOutDescription;
                var inputName7 = inOutParamter.Inputs[7].InOutDescription;
                var msg = StringHelper.SafeFormat(
                    Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage, 
                    inputName1, 
                    inputName7);
                resultObject.FailureText = msg;
                result.Add(resultObject);
            }
            return result;
        }

        public static bool IsSafeStopInputsConfigValid(IFunctionBlockInOutParamter inOutParamter)
        {
            return inOutParamter.Inputs[1].Activated || inOutParamter.Inputs[3].Activated;
        }

        public static bool IsSafeStop2InputsConfigValid(IFunctionBlockInOutParamter inOutParamter)
        {
            // This is logically the same as: input 3 off, or input 1 on, or input 7 on.
            return (!inOutParamter.Inputs[3].Activated) || 
                   (inOutParamter.Inputs[3].Activated && ((inOutParamter.Inputs[1].Activated || inOutParamter.Inputs[7].Activated)));
        }
    }
}
