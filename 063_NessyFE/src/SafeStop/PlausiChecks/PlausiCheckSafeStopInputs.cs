/*
 * Checks the first-version safe-stop block's input configuration and turns each broken rule into a
 * plausibility result with a parameter name and a localized failure text. CheckPlausibility runs
 * two checks on the same Inputs array, indexed by SafeStopIEMap.Input values. The first check
 * requires one of the two stop inputs to be activated. The second check rejects the second stop
 * input when neither the first stop input nor the reset input is active. The two failures can't
 * happen together: the second fails only when Input2Stop2 is active, and that makes the first
 * pass.
 */
#region Using Directives

using System.Collections.Generic;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 

#endregion

namespace NessyFE.SafeStop.PlausiChecks
{
    internal static class PlausiCheckSafeStopInputs
    {
        #region Methods

        /// <summary>
        /// Returns a new list on each call, empty when both rules hold; because the failures
        /// exclude each other, it holds at most one entry.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IFunctionBlockInOutParamter inOutParamter)
        {
            var results = new List<IFunctionBlockPlausibilityResultObject>();

            if(IsSafeStopInputsConfigValid(inOutParamter) == false)
            {
                var fpro = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam,
                    FailureText = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessage
                };

                results.Add(fpro);
            }

            if(IsSafeStop2InputsConfigValid(inOutParamter) == false)
            {
                var fpro = new FunctionBlockPlausibilityResultObject();
                
                fpro.ParameterName = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsPlausiMessageParam;

                // The second message puts the InOutDescription of the first stop input and of the
                // reset input into the localized template, in that order.
                string inputName1 = inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop1].InOutDescription;
                string inputName2 = inOutParamter.Inputs[(int)SafeStopIEMap.Input.ResetInput].InOutDescription;
                string formattedMessage = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopSlopeInputsResetOrInput1MustActivePlausiMessage,
                                                                  inputName1, inputName2);
                fpro.FailureText = formattedMessage;

                results.Add(fpro);
            }

            return results;
        }

        /// <summary>
        /// Valid if at least one of the two stop inputs is activated.
        /// </summary>
        /// <param name="inOutParamter"> </param>
        /// <returns> </returns>
        public static bool IsSafeStopInputsConfigValid(IFunctionBlockInOutParamter inOutParamter)
        {
            // Example: Input2Stop1 off and Input2Stop2 on gives true; only both off gives false.
            return inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop1].Activated || 
                   inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop2].Activated;
        }

        /// <summary>
        /// Additional config check with second stop input.<br/>
        /// Invalid if the second stop input is activated, but neither the first stop input nor the reset input is.<br/>
        /// </summary>
        /// <param name="inOutParamter"> </param>
        /// <returns> </returns>
        public static bool IsSafeStop2InputsConfigValid(IFunctionBlockInOutParamter inOutParamter)
        {
            bool isValid = true;

            // Example: Stop2 on, Stop1 off and Reset off gives false; any other combination,
            // including every case with Stop2 off, stays valid.
            if(inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop2].Activated &&
               !inOutParamter.Inputs[(int)SafeStopIEMap.Input.Input2Stop1].Activated &&
               !inOutParamter.Inputs[(int)SafeStopIEMap.Input.ResetInput].Activated)
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion
    }
}
