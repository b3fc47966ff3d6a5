/*
 * Checks that the two motion inputs of an SccFE agree with each other and with the element's own
 * motion settings, and returns the findings as plausibility results. The first two received UI
 * parameter sets are each searched for a GlbUI_MotionType. When both have one, their axis type,
 * position factor and speed factor are compared. Separately, the first input's settings and the
 * element's MotionUI are wrapped in adapters and passed to PlausiCheckUserUnits, whose results are
 * appended.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedCrossCheck.Properties;
using NessyFE.SpeedCrossCheck.V1;
using SpeedCrossCheckResourcePackage = NessyFE.SpeedCrossCheck.Properties.FE_03002;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.TypedObjects;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common;

namespace NessyFE.SpeedCrossCheck.PlausiChecks
{
    /// <summary>
    /// Checks the plausibility of the given parameters.
    /// </summary>
    internal static class PlausiCheckMotionInputs
    {
        /// <summary>
        /// Checks the motion scaling are the same
        /// </summary>
        /// <param name="feBase">fe base to get the parameter input for motion scaling</param>
        /// <param name="message">message to get the parameter input for motion scaling</param>
        /// <param name="unitViewMode">desired unit view mode</param>
        /// <returns>list of plausi error objects</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IFEBase feBase, UIParamsReceiveMessage message, UnitViewMode unitViewMode)
        {
            List<IFunctionBlockPlausibilityResultObject> result = new List<IFunctionBlockPlausibilityResultObject>();
            SccFE sccFE = feBase as SccFE;

            // Each failed precondition returns an empty list instead of throwing: a null message,
            // fewer than two received parameter sets, or an FE that is not an SccFE.
            if (message == null || message.Count < 2 || sccFE == null)
            {
                return result;
            }

            // Only indexes 0 and 1 are read, so further entries in the message are ignored. A null
            // entry at either index skips every check below.
            ReceivedUIParams motionState1 = message[0];
            ReceivedUIParams motionState2 = message[1];
            if (motionState1 != null && motionState2 != null)
            {
                {
                    // FirstOrDefault takes the first parameter set with the motion type id. The as
                    // cast turns a missing or differently typed entry into null, which turns off
                    // the checks that need it.
                    GlbUI_MotionType motionSettings1List = motionState1.FindUIParams(GlbUI_MotionType.TypeIdValue.Id).FirstOrDefault() as GlbUI_MotionType;
                    GlbUI_MotionType motionSettings2List = motionState2.FindUIParams(GlbUI_MotionType.TypeIdValue.Id).FirstOrDefault() as GlbUI_MotionType;

                    if (motionSettings1List != null && motionSettings2List != null)
                    {
                        // All three values must be equal. For example, equal axis types and
                        // position factors with speed factors 1 and 2 still add exactly one
                        // result, not one per field.
                        if (!(motionSettings1List.MotionScaling.AxisType.Value.Equals(motionSettings2List.MotionScaling.AxisType.Value) &&
                            motionSettings1List.MotionScaling.PosFactor.Value.Equals(motionSettings2List.MotionScaling.PosFactor.Value) &&
                            motionSettings1List.MotionScaling.SpeedFactor.Value.Equals(motionSettings2List.MotionScaling.SpeedFactor.Value)))
                        {
                            FunctionBlockPlausibilityResultObject motionInterfaceNotEqualsResultObject = new FunctionBlockPlausibilityResultObject();
                            motionInterfaceNotEqualsResultObject.ParameterName = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                            // The failure text names input 1 and input 2 as its two format
                            // arguments, because the mismatch cannot be blamed on either side.
                            motionInterfaceNotEqualsResultObject.FailureText = StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckUiParameterPlausiCheckErrorText,
                                SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckIn1,
                                SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckIn2);
                            result.Add(motionInterfaceNotEqualsResultObject);
                        }
                    }

                    // Runs whether or not the scaling comparison failed, and even when the second
                    // input has no motion type, because only the first input is checked against
                    // the FE's MotionUI.
                    if (motionSettings1List != null && sccFE.MotionUI != null)
                    {
                        // The using blocks dispose both adapters once the user-unit check has
                        // returned.
                        using (MotionUiParameterAdapter motionUiAdapter = new MotionUiParameterAdapter(sccFE.MotionUI, sccFE.MotionUI))
                        using (MotionUiParameterAdapter motionUiTmpAdapter = new MotionUiParameterAdapter(motionSettings1List, motionSettings1List))
                        {
                            result.AddRange(PlausiCheckUserUnits.CheckPlausibilitySystemUnitEqualsFeUserUnit(motionUiAdapter, motionUiTmpAdapter, unitViewMode));
                        }
                    }
                }
            }

            return result;
        }
    }
}
