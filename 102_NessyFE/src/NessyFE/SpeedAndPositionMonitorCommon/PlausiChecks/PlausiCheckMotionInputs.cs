/*
 * Checks the motion input of three speed and position monitor element kinds for plausibility and
 * returns each failure as a result object in a list. For SdmFE and Nfsdmv2FE it reads the
 * connected input's motion type parameter from the received UI message and compares its units with
 * the element's own motion UI through PlausiCheckUserUnits. For NfsdpmFE the variant picks one of
 * two static flag sets, CommonPlausiCheckMotionInputs runs those checks, and position variants
 * also need a non-speed motion type on the input.
 */
using JetBrains.Annotations;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;
using NessyFE.SpeedAndPositionMonitorCommon.Inputs;
using NessyFE.SpeedDirMon;
using NessyFE.SpeedDirMonV2;
using NessyFE.SpeedDirMonV2.Inputs;
using NessyFE.SpeedDirPosMon;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using System;
using System.Collections.Generic;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    public static class PlausiCheckMotionInputs
    {
        /// <summary>
        /// Position monitor flag set: every motion input check is enabled, including wraparound
        /// offset and period.
        /// </summary>
        private static readonly MotionInputCheckFlags CheckFlagsForPositionMonitor = MotionInputCheckFlags.All();

        /// <summary>
        /// Speed monitor flag set: the same axis, position factor and speed factor checks as the
        /// position monitor, with both wraparound checks turned off.
        /// </summary>
        private static readonly MotionInputCheckFlags CheckFlagsForSpeedMonitor = new MotionInputCheckFlags
        {
            CheckAxis = true,
            CheckPosFactor = true,
            CheckSpeedFactor = true,
            CheckWrapAroundOffset = false,
            CheckWrapAroundPeriod = false
        };

        /// <summary>
        /// Returns an empty list when the message is null, when the message has no GlbUI_MotionType
        /// parameter for the motion input, or when MotionUI is null; otherwise returns whatever the
        /// unit comparison reports.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility([NotNull] SdmFE sdmFE, UIParamsReceiveMessage message, UnitViewMode unitViewMode)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();

            if (message == null)
            {
                return result;
            }

            //Find UI Motion Type Param from Motion Input
            var driveInUiTypeParameter = message.TryGetUIParam<GlbUI_MotionType>(sdmFE.MotionIn,
                GlbUI_MotionType.TypeIdValue.Id);

            // Both sides are needed for the unit comparison, so if either one is missing the list
            // stays empty.
            if (driveInUiTypeParameter != null && sdmFE.MotionUI != null)
            {
                // The results are copied into result with AddRange before the using blocks end, so
                // they stay available after both adapters are disposed.
                using (var sdmParameterAdapter = new MotionUiParameterAdapter(sdmFE.MotionUI, sdmFE.MotionUI))
                using (var inputParameterAdapter = new MotionUiParameterAdapter(driveInUiTypeParameter, driveInUiTypeParameter))
                {
                    result.AddRange(PlausiCheckUserUnits.CheckPlausibilitySystemUnitEqualsFeUserUnit(sdmParameterAdapter, inputParameterAdapter, unitViewMode));
                }
            }

            return result;
        }

        /// <summary>
        /// Same flow as the SdmFE overload, but it reads the extended GlbUI_XMotionType from the
        /// Motion input and wraps both sides in ExtendedMotionUiParameterAdapter.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility([NotNull] Nfsdmv2FE sdmFE, UIParamsReceiveMessage message, UnitViewMode unitViewMode)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();

            if (message == null)
            {
                return result;
            }

            //Find UI Motion Type Param from Motion Input
            var driveInUiTypeParameter = message.TryGetUIParam<GlbUI_XMotionType>(sdmFE.Motion,
                GlbUI_XMotionType.TypeIdValue.Id);

            if (driveInUiTypeParameter != null && sdmFE.MotionUI != null)
            {
                using (var sdmParameterAdapter = new ExtendedMotionUiParameterAdapter(sdmFE.MotionUI, sdmFE.MotionUI))
                using (var inputParameterAdapter = new ExtendedMotionUiParameterAdapter(driveInUiTypeParameter, driveInUiTypeParameter))
                {
                    result.AddRange(PlausiCheckUserUnits.CheckPlausibilitySystemUnitEqualsFeUserUnit(sdmParameterAdapter, inputParameterAdapter, unitViewMode));
                }
            }

            return result;
        }

        /// <summary>
        /// Only SpeedMonitor and TenSpeedLimits have a flag set, and any other variant throws
        /// ArgumentException.
        /// </summary>
        public static MotionInputCheckFlags GetCheckFlagsForSdpm(SpeedDirPosMonVariant variant)
        {
            //Speed Monitor do not use wraparound parameters
            if (variant == SpeedDirPosMonVariant.SpeedMonitor)
            {
                return CheckFlagsForSpeedMonitor;
            }

            if (variant == SpeedDirPosMonVariant.TenSpeedLimits)
            {
                return CheckFlagsForPositionMonitor;
            }

            throw new ArgumentException("Unsupported SpeedDirPosMon variant.");
        }

        /// <summary>
        /// Runs the shared checks with the variant's flags and then appends at most one extra
        /// result, with an empty ParameterValue. An unsupported variant throws from
        /// GetCheckFlagsForSdpm before any check runs.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility([NotNull] NfsdpmFE sdmFE, UIParamsReceiveMessage message, SpeedDirPosMonVariant variant)
        {
            var result = new CommonPlausiCheckMotionInputs(GetCheckFlagsForSdpm(variant)).CheckPlausibility(sdmFE.MotionUI, sdmFE.Motion, message);

            if (!IsMotionTypeAtMotionInputValid(sdmFE, variant))
            {
                var checkResult = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementssGeneralUnitPlausiCheckMotionInMustSupportPositionMotionTypesParamName,
                    FailureText = SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPlausiCheckMotionInMustSupportPositionMotionTypes,
                    ParameterValue = string.Empty
                };

                result.Add(checkResult);
            }

            return result;
        }

        /// <summary>
        /// Returns false only for a position variant whose motion input is assigned and whose
        /// InMotion1 motion type is Speed. For example, TenSpeedLimits with an assigned input
        /// reporting Speed gives false, and one extra failure is added.
        /// </summary>
        private static bool IsMotionTypeAtMotionInputValid(NfsdpmFE sdmFE, SpeedDirPosMonVariant variant)
        {
            //Speed Monitor do not use wraparound parameters, therefore no check for position motion type
            if (variant == SpeedDirPosMonVariant.SpeedMonitor)
            {
                return true;
            }

            //If IO isn't assigned at Motion input we have no clue what the input motion type is, therefore plausible
            if (sdmFE.Motion.SourceFunctionElementOffset == IOAddress.Unassigned)
            {
                return true;
            }

            // A speed-only motion type fails this check, and every other motion type value passes.
            return !NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_MotionTypeMotionTypeValues.Speed.Equals(sdmFE.InMotion1.MotionType.MotionType.Value);
        }
    }
}
