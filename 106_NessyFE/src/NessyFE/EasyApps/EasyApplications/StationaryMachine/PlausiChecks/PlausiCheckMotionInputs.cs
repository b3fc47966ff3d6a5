/*
 * Compares the stationary machine's motion inputs and encoder settings against each other and
 * against received UI parameters, and returns plausibility results. One method reads the UI
 * parameters of the first two motions from a received message. It reports differing scaling and
 * checks the first motion's unit against the machine's own motion UI. Two further methods compare
 * the configured and connected encoder type and speed acquisition resolution. Each method builds a
 * fresh list, which stays empty when nothing is found.
 */
using NessyFE.EasyAppStationaryMachine;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Common.BL;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using System.Collections.Generic;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.CoreTypes;
using EasyAppStationaryMachineType = NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks
{
    internal static class PlausiCheckMotionInputs
    {
        /// <summary>
        /// Returns an empty list for a null message, for an element that is not a stationary
        /// machine, and when either of the first two message entries is null.
        /// </summary>
        static public List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(IFEBase feBase, UIParamsReceiveMessage message, UnitViewMode unitViewMode)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();

            EasyAppStationaryMachineFE machineFE = feBase as EasyAppStationaryMachineFE;
            if (message == null || machineFE == null)
                return results;

            ReceivedUIParams motion1 = message[0];
            ReceivedUIParams motion2 = message[1];
            if (motion1 != null && motion2 != null)
            {
                // Only the first parameter with the motion type id in each entry is used. An entry
                // without one, or whose first match is not a GlbUI_MotionType, counts as absent
                // and skips the scaling comparison.
                List<IFEUIParameter> us = new List<IFEUIParameter>(motion1.FindUIParams(GlbUI_MotionType.TypeIdValue.Id));
                List<IFEUIParameter> us2 = new List<IFEUIParameter>(motion2.FindUIParams(GlbUI_MotionType.TypeIdValue.Id));
                GlbUI_MotionType motionType1 = us.Count > 0 ? us[0] as GlbUI_MotionType : null;
                GlbUI_MotionType motionType2 = us2.Count > 0 ? us2[0] as GlbUI_MotionType : null;
                // Scaling counts as equal only when axis type, position factor and speed factor
                // all match by Equals. Any difference adds exactly one scaling result, however
                // many of the three fields differ.
                if (motionType1 != null && motionType2 != null)
                {
                    // check if scaling is plausible on all motions 
                    if (motionType1.MotionScaling.AxisType.Value.Equals(motionType2.MotionScaling.AxisType.Value)
                        && motionType1.MotionScaling.PosFactor.Value.Equals(motionType2.MotionScaling.PosFactor.Value)
                        && motionType1.MotionScaling.SpeedFactor.Value.Equals(motionType2.MotionScaling.SpeedFactor.Value))
                    {
                        // scaling is equal, nothing to report
                    }
                    else
                    {
                        FunctionBlockPlausibilityResultObject result = new FunctionBlockPlausibilityResultObject();
                        result.ParameterName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                        result.FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_UiParameterMotionPlausiCheckErrorText;
                        results.Add(result);
                    }
                }
                // The unit check needs only the first motion and the machine's own motion UI; the
                // second motion's unit is not compared here.
                if (motionType1 != null)
                {
                    if (machineFE.MotionUI != null)
                    {
                        // Both adapters are built without speed-position sync and are disposed as
                        // the using blocks close, after the unit comparison has returned its
                        // results.
                        using (MotionUiParameterAdapter uiParam1 = new MotionUiParameterAdapter(machineFE.MotionUI, machineFE.MotionUI, SpeedPositionSync.None))
                        using (MotionUiParameterAdapter uiParam2 = new MotionUiParameterAdapter(motionType1, motionType1, SpeedPositionSync.None))
                        {
                            // check if currently selected unit conforms with machine values
                            results.AddRange(PlausiCheckUserUnits.CheckPlausibilitySystemUnitEqualsFeUserUnit(uiParam1, uiParam2, unitViewMode));
                        }
                    }
                }
            }

            return results;
        }


        /// <summary>
        /// Compares only whether an SSI encoder appears in either slot, not in which one. Encoder1
        /// Ssi with ConnectedEncoder2 Ssi passes, while Encoder1 Ssi with no connected SSI encoder
        /// gives one result.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckConnectedEncoderType(EasyAppStationaryMachineFE fe)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();
            bool encTypeSet = fe.Parameters.Encoder1.Value.Equals(EasyAppStationaryMachineType.GlbUI_ParametersEncoder1Values.Ssi) || fe.Parameters.Encoder2.Value.Equals(EasyAppStationaryMachineType.GlbUI_ParametersEncoder2Values.Ssi);
            bool encTypeConnected = fe.Parameters.ConnectedEncoder1.Value == EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder1Values.Ssi || fe.Parameters.ConnectedEncoder2.Value == EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder2Values.Ssi;
            if (encTypeSet != encTypeConnected)
            {
                FunctionBlockPlausibilityResultObject result = new FunctionBlockPlausibilityResultObject();
                result.ParameterName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportEncoderParameter;
                result.FailureText = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportEncoderTypeChangedError;
                results.Add(result);
            }
            return results;
        }


        /// <summary>
        /// Requires exact equality of the two doubles, so any difference, however small, adds one
        /// result. A NaN on either side always does too, because NaN never equals itself.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckEncoderAcquisitionResolution(EasyAppStationaryMachineFE fe)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();
            double resTarget = fe.Parameters.SpeedAquesitionResolution.Value;
            double resSource = fe.Parameters.ConnectedSpeedAquesitionResolution.Value;
            if (resTarget != resSource)
            {
                FunctionBlockPlausibilityResultObject result = new FunctionBlockPlausibilityResultObject();
                result.ParameterName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsEasyAppResolution;
                result.FailureText = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportEncoderResolutionChangedError;
                results.Add(result);
            }
            return results;
        }
    }

}
