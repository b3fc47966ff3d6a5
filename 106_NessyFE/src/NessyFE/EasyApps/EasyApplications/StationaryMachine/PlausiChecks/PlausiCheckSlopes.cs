/*
 * Checks the stationary machine's deceleration slopes and stop ramps for plausibility. The two
 * list-returning checks walk an array of slope decelerations and add at most one result each when
 * a slope is exceeded by a later nonzero slope; expert mode skips both. The remaining helpers each
 * answer one question from the element's parameters: slope ordering, whether a speed limit
 * transition slope exceeds its stop ramp, and whether a stop ramp brakes too steeply for the
 * mechanical period. Ramp indexes 0 to 3 map to parameter sets 1 to 4.
 */
using NessyFE.EasyAppStationaryMachine;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System;
using EasyAppStationaryMachineType = NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks
{
    internal sealed class PlausiCheckSlopes
    {
        /// <summary>
        /// Returns an empty list in expert mode. Otherwise it stops at the first slope failing the
        /// ordering rule, so at most one result is added, and an empty array adds none.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibilitySpeedLimitTransitions(EasyAppStationaryMachineFE fe, FENumericType<uint>[] slopeDecelerations)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();

            if (!fe.Parameters.ExpertMode.Value)
            {
                for (int slopeIndex = 0; slopeIndex < slopeDecelerations.Length; slopeIndex++)
                {
                    if (!IsSlopeValidIgnoreUiSlopeCount(slopeIndex, slopeDecelerations))
                    {
                        FunctionBlockPlausibilityResultObject fp = new FunctionBlockPlausibilityResultObject();
                        fp.ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamSpeedLimitTransition;
                        fp.FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_RampPlausiMessage;
                        results.Add(fp);
                        break;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Applies the same ordering rule and single result as the speed limit check and differs
        /// only in the parameter name reported.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibilityStopRamps(EasyAppStationaryMachineFE fe, FENumericType<uint>[] slopeDecelerations)
        {
            List<IFunctionBlockPlausibilityResultObject> results = new List<IFunctionBlockPlausibilityResultObject>();
            if (!fe.Parameters.ExpertMode.Value)
            {
                for (int slopeIndex = 0; slopeIndex < slopeDecelerations.Length; slopeIndex++)
                {
                    bool isValid = IsSlopeValidIgnoreUiSlopeCount(slopeIndex, slopeDecelerations);
                    if (!isValid)
                    {
                        FunctionBlockPlausibilityResultObject fp = new FunctionBlockPlausibilityResultObject();
                        fp.ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_RampeSlopePlausiMessageParamStopRamps;
                        fp.FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_RampPlausiMessage;
                        results.Add(fp);
                        break;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// checks if this one is the highest ramp, or if its value is above those of the ramps above - regardless if these are currently in use --> different result than IsSlopeValid()
        /// </summary>
        public static bool IsSlopeValidIgnoreUiSlopeCount(int slopeIndex, FENumericType<uint>[] slopeDecelerations)
        {
            // slopeIndex must lie within the array, or the indexing throws
            // IndexOutOfRangeException.
            uint currentValue = slopeDecelerations[slopeIndex].Value;
            // Only slopes after slopeIndex are scanned, and zero values among them are skipped.
            // Example: with values 100, 200, 0, index 0 fails because 200 exceeds 100. Index 1
            // passes because the only later value is 0, and the last index always passes since the
            // loop is empty.
            for (int otherIndex = slopeDecelerations.Length - 1; otherIndex > slopeIndex; otherIndex--)
            {
                uint otherValue = slopeDecelerations[otherIndex].Value;
                if (otherValue > 0 && otherValue > currentValue)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A slope at or beyond position slopeCount - 1 is valid when its value is nonzero, without
        /// looking at later entries. Every other case, including a zero value at that position,
        /// falls back to the full ordering rule.
        /// </summary>
        public static bool IsSlopeValid(int slopeIndex, int slopeCount, FENumericType<uint>[] slopeDecelerations)
        {
            // highest ramp 
            if ((slopeCount - 1) <= slopeIndex)
            {
                if (slopeDecelerations[slopeIndex].Value > 0)
                {
                    return true;
                }
            }

            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, slopeDecelerations);
        }

        public static bool SpeedLimitTranSlopeIsBiggerStopSlope(EasyAppStationaryMachineFE appStationaryMachineFE, int slopeIndex)
        {
            // An index outside 0 to 3 throws ArgumentException.
            switch (slopeIndex)
            {
                case 0:
                    return appStationaryMachineFE.Parameters.SlopeDeceleration1.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration1.Value;
                case 1:
                    return appStationaryMachineFE.Parameters.SlopeDeceleration2.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration2.Value;
                case 2:
                    return appStationaryMachineFE.Parameters.SlopeDeceleration3.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration3.Value;
                case 3:
                    return appStationaryMachineFE.Parameters.SlopeDeceleration4.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration4.Value;
                default:
                    throw new ArgumentException("Wrong ramp index!");
            }
        }

        /// <summary>
        /// Compares the four pairs in order and returns at the first slope deceleration larger than
        /// its stop ramp deceleration; equal values do not count.
        /// </summary>
        public static bool AnySpeedLimitTranSlopeIsBiggerStopSlope(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            if (appStationaryMachineFE.Parameters.SlopeDeceleration1.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration1.Value)
            {
                return true;
            }

            if (appStationaryMachineFE.Parameters.SlopeDeceleration2.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration2.Value)
            {
                return true;
            }

            if (appStationaryMachineFE.Parameters.SlopeDeceleration3.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration3.Value)
            {
                return true;
            }

            if (appStationaryMachineFE.Parameters.SlopeDeceleration4.Value > appStationaryMachineFE.Parameters.StopRampsDeceleration4.Value)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when the braking span falls below twice the mechanical period times a
        /// coupling factor. The span is the mean of maximum and standstill speed divided by the
        /// reduction rate. Example: max speed 1000, standstill 0 and a reduction of 500 over
        /// duration 1 give 1000 / 2 / 500 = 1. Elastic coupling (factor 2) with mechanical period
        /// 0.3 gives a minimum of 1.2, so the ramp is too steep.
        /// </summary>
        public static bool IsStopRampValueToSteep(EasyAppStationaryMachineFE appStationaryMachineFE, int rampIndex)
        {
            //zum Bremsweg
            double speedReductionPerSecond;
            switch (rampIndex)
            {
                case 0:
                    // The reduction is cast to double, so the division is floating point. A zero
                    // duration with a nonzero reduction gives an infinite rate and a braking span
                    // of 0. A zero reduction with a nonzero duration gives an infinite span, which
                    // is never too steep.
                    speedReductionPerSecond = (double)appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.Value / appStationaryMachineFE.Parameters.StopRampsDuration1.Value;
                    break;
                case 1:
                    speedReductionPerSecond = (double)appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.Value / appStationaryMachineFE.Parameters.StopRampsDuration2.Value;
                    break;
                case 2:
                    speedReductionPerSecond = (double)appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.Value / appStationaryMachineFE.Parameters.StopRampsDuration3.Value;
                    break;
                case 3:
                    speedReductionPerSecond = (double)appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.Value / appStationaryMachineFE.Parameters.StopRampsDuration4.Value;
                    break;
                default:
                    throw new ArgumentException("Wrong ramp index!");
            }

            double brakingDistance = Convert.ToDouble(appStationaryMachineFE.Parameters.MaxSpeed.Value + appStationaryMachineFE.Parameters.StandstillSpeed.Value) / 2 / speedReductionPerSecond;

            int periodMultiplier = 1;
            // A coupling value outside the three listed cases keeps the factor at 1, the same as
            // Inelastic.
            switch (appStationaryMachineFE.Parameters.Coupling.Value)
            {
                case EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.Inelastic:
                    periodMultiplier = 1;
                    break;
                case EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.Elastic:
                    periodMultiplier = 2;
                    break;
                case EasyAppStationaryMachineType.GlbUI_ParametersCouplingValues.SwingingElastic:
                    periodMultiplier = 3;
                    break;
            }

            double minimumBrakingDistance = 2d * periodMultiplier * appStationaryMachineFE.Parameters.MechanicalPeriod.Value;

            //zu steil
            return brakingDistance < minimumBrakingDistance;
        }

        /// <summary>
        /// Checks ramps 0 up to RampCount - 1 and stops at the first one that is too steep. A
        /// RampCount of 0 returns false, and a count above 4 can reach an index that throws
        /// ArgumentException.
        /// </summary>
        public static bool AnyStopRampValueToSteep(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            for (int rampIndex = 0; rampIndex < appStationaryMachineFE.Parameters.RampCount.Value; rampIndex++)
            {
                if (IsStopRampValueToSteep(appStationaryMachineFE, rampIndex))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
