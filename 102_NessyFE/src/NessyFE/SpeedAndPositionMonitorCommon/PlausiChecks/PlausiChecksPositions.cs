using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedDirPosMon;
using System;
using System.Collections.Generic;

using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001;
using System.Linq;
using Dorreren.FE.Types;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    /// <summary>
    ///   The plausibility checks for the speed monitor.
    /// </summary>
    public sealed class PlausiChecksPositions
    {
        private static readonly StringsRP Strings = SdpmResourcePackage.Resources.Strings;
        /// <summary>
        ///   Checks the plausibility of the speed monitor front-end. Also performs the plausibility check of all its components.
        /// </summary>
        /// <param name="fe">Front-end of MV.1 and/or 02.4 </param>
        /// <param name="isSpeedMonitor">Is true for Speed Monitor MV.1 only, for MV.2 its always false  </param>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(
            NfsdpmFE fe, bool isSpeedMonitor)
        {
            // Every check below appends to this one list, so several findings can come back at
            // once and an empty list means no check failed.
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();

            // The checks run in a fixed order, and results appear in that order. Each check adds
            // one entry per offending item, not one per check.
            CheckPositionValues(fe, resultList);
            NoOfProfilesValid(fe, resultList);
            // The speed-ID check runs only when isSpeedMonitor is false. The other checks run for
            // both front-ends.
            if (!isSpeedMonitor)
            {
                EnabledProfilesHaveValidSpeedIDs(fe, resultList);
            }

            NoOfProfileElementsIsValid(fe, resultList);
            EnabledProfileAreConsecutive(fe, resultList);
            EnableProfModeAndNoOfProfilesIsValid(fe, resultList);
            AllPositionLimitsAreInMotionScalingRange(fe, resultList);

            return resultList;
        }

        /// <summary>
        /// Requires position limits that are set to rise strictly. Each limit from index 0 onward
        /// is compared with the next one, and one result is added per pair out of order.
        /// </summary>
        private static void CheckPositionValues(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // The bound is Length - 1, so i + 1 always stays inside the array. With one limit or
            // none the loop does not run.
            for (var i = 0; i < (int)(fe.PositionLimit.Length - 1); i++)
            {
                // A following limit of zero or below is not compared, so an unused trailing limit
                // does not raise a finding. Example: limits 10, 20, 20 report the pair (20, 20),
                // while 10, 20, 0 report nothing.
                if ((fe.PositionLimit[i + 1].Value > 0) && (fe.PositionLimit[i].Value >= fe.PositionLimit[i + 1].Value))
                {
                    var positionPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    positionPlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessageParam;
                    positionPlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsSpeedDirMonPositionPagePlausiMessage;

                    resultList.Add(positionPlausibilityResult);
                }
            }
        }


        /// <summary>
        /// Profiles at or beyond ProfilesMaxCnt must be empty. One result is added for each such
        /// profile that has entries.
        /// </summary>
        private static void NoOfProfilesValid(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // The order of this array gives each profile its index, so Profile1 is index 0. The
            // same order is used by every profile check in this class.
            var profiles = new FEArrayType<FENumericType<byte>>[]
            {
                fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
            };

            // Starts at the first index the count does not allow. Example: ProfilesMaxCnt = 3
            // checks Profile4 to Profile7. A count of 7 or more checks nothing.
            for (var iProfile = fe.ProfilesMaxCnt.Value; iProfile < profiles.Length; iProfile++)
            {
                if (profiles[iProfile].Length > 0)
                {
                    var profilePlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    profilePlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessageParam;
                    profilePlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedPositionMatrixPagePlausiMessage;

                    resultList.Add(profilePlausibilityResult);
                }
            }
        }


        /// <summary>
        /// Every entry of every profile must map to a usable speed ID. Speed ID 0 is always
        /// rejected. Speed ID 1 is rejected only when both standstill speed and standstill position
        /// monitoring are disabled.
        /// </summary>
        private static void EnabledProfilesHaveValidSpeedIDs(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var profiles = new FEArrayType<FENumericType<byte>>[]
            {
                fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
            };

            foreach (var profile in profiles)
            {
                for (var iElement = 0; iElement < profile.Length; iElement++)
                {
                    // The stored entry value is a configuration word. The speed ID is taken from
                    // it, not used directly.
                    var speedID = SpeedPositionMatrixBL.GetSpeedIdFromConfig(profile[iElement].Value);
                    if ((speedID == 0) || ((speedID == 1) && (!fe.StandstillSpeedMonitoringEna.Value && !fe.StandstillPositionMonitoringEna.Value)))
                    {
                        var speedIDsPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                        speedIDsPlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessageParam;
                        speedIDsPlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsSpeedIDsInvalidPlausiMessage;

                        resultList.Add(speedIDsPlausibilityResult);
                    }
                }
            }
        }


        /// <summary>
        /// A profile with entries must hold exactly one more entry than there are position limits.
        /// Empty profiles count as unused and are not checked.
        /// </summary>
        private static void NoOfProfileElementsIsValid(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var profiles = new FEArrayType<FENumericType<byte>>[]
            {
                fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
            };
            foreach (var profile in profiles)
            {
                // Example: 4 position limits call for 5 entries per used profile, and a profile
                // with 4 or 6 entries is reported.
                if (profile.Length > 0 && profile.Length != fe.PositionLimit.Length + 1)
                {
                    var positionRangePlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    positionRangePlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessageParam;
                    positionRangePlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsNoOfProfileEntriesInvalidPlausiMessage;

                    resultList.Add(positionRangePlausibilityResult);

                }
            }
        }


        /// <summary>
        /// Used profiles must form one block starting at Profile1. Each non-empty profile that
        /// follows an empty one adds a result. Example: profiles 1 and 3 used, 2 empty, reports
        /// once.
        /// </summary>
        private static void EnabledProfileAreConsecutive(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var profiles = new FEArrayType<FENumericType<byte>>[]
            {
                fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
            };


            // Starts at 1 because each profile is compared with the one before it.
            for (var index = 1; index < profiles.Length; index++)
            {
                if (profiles[index].Length > 0 && profiles[index - 1].Length == 0)
                {
                    var enabledProfilePlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    enabledProfilePlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessageParam;
                    enabledProfilePlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsEnabledProfilesNotConsecutivePlausiMessage;

                    resultList.Add(enabledProfilePlausibilityResult);
                }
            }
        }

        /// <summary>
        /// When profile mode is enabled, the number of non-empty profiles must be even. The count
        /// comes from all seven profiles and does not depend on iConfig.
        /// </summary>
        private static void EnableProfModeAndNoOfProfilesIsValid(NfsdpmFE fe, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            var profiles = new FEArrayType<FENumericType<byte>>[]
            {
                fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
            };

            for (var iConfig = 1; iConfig < profiles.Length; iConfig++)
            {
                var noOfConfiguredElements = profiles.Count(profile => profile.Length != 0);

                // Example: 3 used profiles give 3 % 2 = 1, which is odd and not valid. 0, 2, 4 or
                // 6 used profiles are valid.
                var configCount = noOfConfiguredElements % 2;

                var isValid = (configCount == 0);

                // With profile mode disabled, the count is not checked at all.
                if (fe.EnableProfileMode.Value && !isValid)
                {
                    var profileEntryConfigPlausibilityResult = new FunctionBlockPlausibilityResultObject();
                    profileEntryConfigPlausibilityResult.ParameterName = Strings.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessageParam;
                    profileEntryConfigPlausibilityResult.FailureText = Strings.cl0DorrerenFunctionElementsEnabledProfilesAndEnabledModeAreValidPlausiMessage;

                    resultList.Add(profileEntryConfigPlausibilityResult);
                }
            }
        }
        /// <summary>
        /// Tests if the position limits are inside the motion scaling wraparound range. Relevant for MV.1 and MV.2. 
        /// </summary>
        /// <param name="nf">The SPDM function block front end</param>
        /// <param name="resultList">The list, to which the function adds the failed plausibility checks</param>
        public static void AllPositionLimitsAreInMotionScalingRange(NfsdpmFE nf, List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // Every limit is checked, including unused ones, and each out-of-range limit adds its
            // own result.
            for (var i = 0; i < nf.PositionLimit.Length; i++)
            {
                if (!PosLimitIsInMotionScalingRange(nf, i))
                {
                    var limitOutRangePlausibilityResult = new FunctionBlockPlausibilityResultObject
                    {
                        ParameterName = StringHelper.SafeFormat(Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange, new object[] { i + 1 }),
                        FailureText = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange,
                        ParameterValue = string.Empty
                    };
                    resultList.Add(limitOutRangePlausibilityResult);
                }
            }
        }
        /// <summary>
        /// Tests if a position limit is inside the motion scaling wraparound range.
        /// </summary>
        /// <param name="nf">The SPDM function block front end</param>
        /// <param name="posLimitIndex">The index of the position limit that should be tested</param>
        /// <returns>Returns true if the position limit is in the wraparound range or the period is zero. Returns false if the position limit is outside the wraparound range.</returns>
        public static bool PosLimitIsInMotionScalingRange(NfsdpmFE nf, int posLimitIndex)
        {
            // The range is half-open: [offset, offset + period).
            var period = nf.MotionScaling.WrapAround.Period.Value;
            var offset = nf.MotionScaling.WrapAround.Offset.Value;

            var posLimit = nf.PositionLimit[posLimitIndex].Value;

            //If the period is invalid, we must not check this position limit against the wraparound section
            if (period == 0) return true;
            return ((posLimit >= offset) && (posLimit < (period + offset)));
        }


    }
}
