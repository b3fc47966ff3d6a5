/*
 * Runs the motion-input plausibility check for the V2 safe-stop element. It hands the element's
 * MotionUI and MotionIn data and the received UI parameter message to a new
 * CommonPlausiCheckMotionInputs instance, and returns that checker's result list unchanged.
 */
#region Using Directives

using System.Collections.Generic;

using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 
using Dorreren.FE.Interfaces;

using NessyFE.SafeStopV2;

using NessyFETypes.DMonUIExtendedMotionTypes;

#endregion

namespace NessyFE.SafeStop.PlausiChecks.V2
{
    internal static class PlausiCheckMotionInputsV2
    {
        #region Methods

        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(Nfssv2FE fe, UIParamsReceiveMessage message)
        {
            var results = new CommonPlausiCheckMotionInputs().
                CheckPlausibility(fe.MotionUI, fe.MotionIn, message);
 
            return results;
        }

        #endregion
    }
}
