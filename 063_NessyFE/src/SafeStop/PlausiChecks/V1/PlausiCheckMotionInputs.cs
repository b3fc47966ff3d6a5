/*
 * Checks a safe-stop FE's motion UI settings against the motion parameters received from the
 * device and collects plausibility results about user units. Invalid input returns an empty list
 * rather than throwing.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SafeStop;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SafeStop.PlausiChecks.V1
{
    /// <summary>
    /// Plausibility checks for safe stop motion data
    /// </summary>
    internal static class PlausiCheckMotionInputs
    {
        #region Methods
        #region CheckPlausibility
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IFEBase feBase, UIParamsReceiveMessage message, UnitViewMode unitViewMode)
        {
            List<IFunctionBlockPlausibilityResultObject> result = new List<IFunctionBlockPlausibilityResultObject>();
            var fe = feBase as SSFE;

            // A null or empty message, or an FE that is not an SSFE, yields an empty result.
            if (message == null || message.Count == 0 || fe == null)
                return result;

            // Only the first received parameter set is examined.
            ReceivedUIParams receivedUIParams = message[0];
            if (receivedUIParams != null)
            {
                // Only the first entry matching the motion type id is used; with no match, type
                // stays null and nothing is checked.
                var feUiParams = new List<IFEUIParameter>(receivedUIParams.FindUIParams(GlbUI_MotionType.TypeIdValue.Id));
                var type = (feUiParams.Count > 0) ? feUiParams[0] as GlbUI_MotionType : null;
                if (type != null && fe.MotionUI != null)
                {
                    // Each adapter is built with the same object for both constructor arguments
                    // and is disposed when the comparison ends.
                    using (var motionAdapterCurrent = new MotionUiParameterAdapter(fe.MotionUI, fe.MotionUI))
                    using (var motionAdapterOriginal = new MotionUiParameterAdapter(type, type))
                    {
                        result.AddRange(PlausiCheckUserUnits.CheckPlausibilitySystemUnitEqualsFeUserUnit(motionAdapterCurrent, motionAdapterOriginal, unitViewMode));
                    }
                }
            }
            return result;
        }
        #endregion CheckPlausibility
        #endregion Methods
    }
}
