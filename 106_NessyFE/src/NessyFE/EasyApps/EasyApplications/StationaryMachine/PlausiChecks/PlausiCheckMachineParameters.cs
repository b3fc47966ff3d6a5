/*
 * Validates the stationary machine's parameter set and returns plausibility results for the editor
 * to show. The entry method runs two consistency checks, and expert mode skips both. One check
 * tests whether the speed unit of each motion input with a connected encoder fits the configured
 * motion type. The other tests whether the motion type and the coupling form a permitted pair.
 * Both helpers are public and only read the machine element's parameters and motion inputs, so
 * they can also be called on their own.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes;
using EasyAppStationaryMachineType = NessyFETypes.EasyAppStationaryMachineType;
using DMonUIMotionTypes = NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks
{
    internal static class PlausiCheckMachineParameters
    {
        /// <summary>
        /// Returns an empty list when expert mode is on or both checks pass; otherwise it adds one
        /// entry per failed check.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibilityMachineParameters(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();

            // Expert mode switches this check off, and the && short-circuits, so the encoder
            // comparison is not evaluated then.
            if (appStationaryMachineFE.Parameters.ExpertMode.Value == false && !MotionTypeMatchesEncoder(appStationaryMachineFE))
            {
                FunctionBlockPlausibilityResultObject fp = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterPageTitle,
                    FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict,
                };
                results.Add(fp);
            }

            // Both checks report under the same page title and the same motion type conflict text.
            // A configuration failing both therefore yields two identical entries, for example a
            // Rotatory motion with SwingingElastic coupling and a MmPerSecond speed unit on a
            // connected encoder.
            if (appStationaryMachineFE.Parameters.ExpertMode.Value == false && !MotionAndCouplingTypesMatch(appStationaryMachineFE))
            {
                FunctionBlockPlausibilityResultObject fp = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterPageTitle,
                    FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterFooterMotionTypeConflict,
                };
                results.Add(fp);
            }
            return results;
        }

        /// <summary>
        /// Returns true unless a connected encoder's motion input uses a speed unit of the wrong
        /// kind for the motion type. Mm, cm, dam, m and ft per second demand Linear, while degrees
        /// and radians per second and revolutions per minute demand Rotatory. With both encoders
        /// set to None nothing is compared, and the result stays true.
        /// </summary>
        public static bool MotionTypeMatchesEncoder(EasyAppStationaryMachineFE fe)
        {
            bool motionTypeMatches = true;
            // The first input's unit is only looked at when encoder 1 is connected; an encoder set
            // to None cannot conflict.
            if (fe.Parameters.ConnectedEncoder1.Value != EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder1Values.None)
            {
                // A speed unit not listed below leaves motionTypeMatches unchanged, so it counts as matching.
                switch (fe.MotionIn1.SpeedUnit.Value)
                {
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.MmPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.MPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.ft_per_s:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.dam_per_s:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.CmPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.DegPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.radiansPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.RotPerMinute:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                }
            }

            // A mismatch on the first input is final, and returning here keeps the second check
            // from overwriting it with true.
            if (!motionTypeMatches)
            {
                return false;
            }

            // The second input is checked against the same unit table, and an unlisted unit again
            // leaves the value unchanged. When encoder 2 is None, the first input's result is
            // returned as it is. Example: encoder 1 None, encoder 2 connected with RotPerMinute
            // and motion type Linear gives false.
            if (fe.Parameters.ConnectedEncoder2.Value != EasyAppStationaryMachineType.GlbUI_ParametersConnectedEncoder2Values.None)
            {
                switch (fe.MotionIn2.SpeedUnit.Value)
                {
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.MmPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.MPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.ft_per_s:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.dam_per_s:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.CmPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Linear;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.DegPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.radiansPerSecond:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                    case DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.RotPerMinute:
                        motionTypeMatches = fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory;
                        break;
                }
            }
            return motionTypeMatches;
        }

        /// <summary>
        /// Only the pairing of Rotatory motion with SwingingElastic coupling is rejected; every
        /// other combination, including Linear with SwingingElastic, returns true.
        /// </summary>
        public static bool MotionAndCouplingTypesMatch(EasyAppStationaryMachineFE fe)
        {
            return !(fe.Parameters.MotionType.Value == EasyAppStationaryMachineType.GlbUI_ParametersMotionTypeValues.Rotatory && fe.Parameters.Coupling.Value == EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.SwingingElastic);
        }
    }
}
