/*
 * Checks that the V2 safe-stop element's torque-enable off delay is at least its brake-enable off
 * delay. It returns a list with one plausibility result when that rule fails, and an empty list
 * otherwise.
 */
#region Using Directives

using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using NessyFE.SafeStopV2;

using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 

#endregion

namespace NessyFE.SafeStop.PlausiChecks.V2
{
    internal static class PlausiCheckStopTypes
    {
        #region Methods

        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(Nfssv2FE nf)
        {
            var results = new List<IFunctionBlockPlausibilityResultObject>();
            
            if(TorqueDelayisEqualOrGreaterThanBrakeDelay(nf) == false)
            {
                var fpro = new FunctionBlockPlausibilityResultObject();

                fpro.ParameterName = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay;
                // ParameterName is set on the line above so it can serve here as the second format
                // argument; the brake delay name fills the first placeholder and the torque delay
                // name the second.
                fpro.FailureText = StringHelper.SafeFormat(SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopPlausiCheckTorqueEnableOffDelay,
                    SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay,
                    fpro.ParameterName);

                results.Add(fpro);
            }

            return results;
        }
        
        /// <summary>
        /// Checks if the <c><see cref="Nfssv2FE.TorqueEnableOffDelay"/></c> is equal or greater than the 
        /// <c><see cref="Nfssv2FE.BrakeEnableOffDelay"/></c> parameter
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool TorqueDelayisEqualOrGreaterThanBrakeDelay(Nfssv2FE nf)
        {
            // Equal values pass: torque 50 and brake 50 give true, while torque 40 and brake 50
            // give false and produce the failure result.
            return nf.TorqueEnableOffDelay.Value >= nf.BrakeEnableOffDelay.Value;
        }

        #endregion
    }
}
