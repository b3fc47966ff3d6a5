using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedDirMonV2;
using NessyFE.SpeedDirMonV2.Inputs;
using NessyFE.SpeedDirPosMon;

namespace NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks
{
    /// <summary>
    /// Provides several plausibility checks for the slope control
    /// </summary>
    public sealed class PlausiCheckSlopes
    {
        /// <summary>
        /// Checks if the slopes are ascending and if the slope configuration match the user input.
        /// </summary>
        /// <param name="fe"> The function element which holds the slopes.</param>
        /// <returns> Returns a list of FunctionBlockPlausibilityResultObject, one for each plausibility check that was not successfull.</returns>
        public static System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(
            SpeedDirMon.SdmFE fe)
        {
            // Reports at most one slope error. The loop stops at the first failing index, so later
            // slopes are not reported until that one is corrected.
            var results = new System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject>();
            var slopeArray = fe.DecSlope;
            // The order check runs before the user-input check at each index. An index that breaks
            // the order is reported as an ordering error even if it also differs from the UI
            // values.
            for (int i = 0; i < slopeArray.Length; i++)
            {
                // Uses the variant that ignores the UI slope count, so slopes beyond the visible
                // count still take part in the ordering check.
                if (!IsSlopeValidIgnoreUiSlopeCount(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage;
                    results.Add(result);
                    break;
                }

                if (!DoesSlopeMatchUserInput(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage;
                    results.Add(result);
                    break;
                }
            }
            return results;
        }

        /// <summary>
        /// Checks if the slopes are ascending and if the slope configuration match the user input.
        /// </summary>
        /// <param name="fe"> The function element which holds the slopes.</param>
        /// <returns> Returns a list of FunctionBlockPlausibilityResultObject, one for each plausibility check that was not successfull.</returns>
        public static System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(
            Nfsdmv2FE fe)
        {
            // Same logic as the SdmFE overload, applied to SpeedRampStepWidth.
            var results = new System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject>();
            var slopeArray = fe.SpeedRampStepWidth;
            for (int i = 0; i < slopeArray.Length; i++)
            {
                if (!IsSlopeValidIgnoreUiSlopeCount(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage;
                    results.Add(result);
                    break;
                }

                if (!DoesSlopeMatchUserInput(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage;
                    results.Add(result);
                    break;
                }
            }
            return results;
        }

        /// <summary>
        /// Checks if the slopes are ascending and if the slope configuration match the user input.
        /// </summary>
        /// <param name="fe"> The function element which holds the slopes.</param>
        /// <returns> Returns a list of FunctionBlockPlausibilityResultObject, one for each plausibility check that was not successfull.</returns>
        public static System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(
            NfsdpmFE fe)
        {
            // Same logic as the SdmFE overload, applied to SpeedRampStepWidth. The matching check
            // for this block does not look at a start delay.
            var results = new System.Collections.Generic.List<IFunctionBlockPlausibilityResultObject>();
            var slopeArray = fe.SpeedRampStepWidth;
            for (int i = 0; i < slopeArray.Length; i++)
            {
                if (!IsSlopeValidIgnoreUiSlopeCount(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessage;
                    results.Add(result);
                    break;
                }

                if (!DoesSlopeMatchUserInput(i, fe))
                {
                    var result = new FunctionBlockPlausibilityResultObject();
                    result.ParameterName = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopePlausiMessageParam;
                    result.FailureText = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonSpeedLimitTransitionsPageSlopeDoesntMatchUIValuesPlausiMessage;
                    results.Add(result);
                    break;
                }
            }
            return results;
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// This method ignores the number of used slopes
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe">The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValidIgnoreUiSlopeCount(
            int slopeIndex,
            SpeedDirMon.SdmFE fe)
        {
            // Values are cast to uint before comparing. A zero value marks an unused slope and is
            // skipped below.
            uint rampTimeValue = fe.DecSlope[slopeIndex].Value;
            // Compares against every later slope, not just the next one. For example, 50, 0, 60
            // fails at index 0 because 60 > 50, even though the zero slope in between is skipped.
            for (int i = (int)fe.DecSlope.Length - 1; i > slopeIndex; i--)
            {
                uint valueOfNextSlope = fe.DecSlope[i].Value;

                // if next slope has no ramp time value, it's not used - so we don't need to check it
                if (valueOfNextSlope > 0)
                {
                    if (valueOfNextSlope > rampTimeValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// This method ignores the number of used slopes
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe">The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValidIgnoreUiSlopeCount(
            int slopeIndex,
            Nfsdmv2FE fe)
        {
            // Same rule as the SdmFE overload: no used later entry may exceed this one.
            uint rampTimeValue = fe.SpeedRampStepWidth[slopeIndex].Value;
            for (int i = (int)fe.SpeedRampStepWidth.Length - 1; i > slopeIndex; i--)
            {
                uint valueOfNextSlope = fe.SpeedRampStepWidth[i].Value;

                // if next slope has no ramp time value, it's not used - so we don't need to check it
                if (valueOfNextSlope > 0)
                {
                    if (valueOfNextSlope > rampTimeValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// This method ignores the number of used slopes
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe">The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValidIgnoreUiSlopeCount(
            int slopeIndex,
            NfsdpmFE fe)
        {
            // Same rule as the SdmFE overload: no used later entry may exceed this one.
            uint rampTimeValue = fe.SpeedRampStepWidth[slopeIndex].Value;
            for (int i = (int)fe.SpeedRampStepWidth.Length - 1; i > slopeIndex; i--)
            {
                uint valueOfNextSlope = fe.SpeedRampStepWidth[i].Value;

                // if next slope has no ramp time value, it's not used - so we don't need to check it
                if (valueOfNextSlope > 0)
                {
                    if (valueOfNextSlope > rampTimeValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// Slopes beyond the number of slopes in the UI are not checked.
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValid(
            int slopeIndex,
            SpeedDirMon.SdmFE fe)
        {
                // Does slope have index larger than (number of slopes in UI) - 1 e.g. index 1 with 2 slopes, so it isn't checked
                if (fe.SlopesUI.Count.Value - 1 <= slopeIndex)
                {
                    // The last slope shown in the UI has no later slope to compare with. For
                    // example, with Count = 2, index 1 and above are accepted without checking.
                    return true;
                }
            
            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, fe);
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// Slopes beyond the number of slopes in the UI are not checked.
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValid(
            int slopeIndex,
            Nfsdmv2FE fe)
        {
                // Does slope have index larger than (number of slopes in UI) - 1 e.g. index 1 with 2 slopes, so it isn't checked
                if (fe.SlopesUI.Count.Value - 1 <= slopeIndex)
                {
                    // With Count = 2, index 1 and above are accepted. A Count of 0 accepts every
                    // index, because -1 <= slopeIndex.
                    return true;
                }
            
            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, fe);
        }

        /// <summary>
        /// Checks whether a slope has the same or lesser speed or a shorter ramp time, in comparison to the subsequent slope.
        /// Slopes beyond the number of slopes in the UI are not checked.
        /// </summary>
        /// <param name="slopeIndex">The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if no used subsequent slope has a larger value, otherwise returns false.</returns>
        public static bool IsSlopeValid(
            int slopeIndex,
            NfsdpmFE fe)
        {
                // Does slope have index larger than (number of slopes in UI) - 1 e.g. index 1 with 2 slopes, so it isn't checked
                if (fe.SlopesUI.Count.Value - 1 <= slopeIndex)
                {
                    // With Count = 2, index 1 and above are accepted. A Count of 0 accepts every
                    // index, because -1 <= slopeIndex.
                    return true;
                }
            
            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, fe);
        }


        /// <summary>
        /// Checks if the slope config matches the user input.
        /// </summary>
        /// <param name="slopeIndex"> The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if the slope config matches the user input and false if it doesn't.</returns>
        public static bool DoesSlopeMatchUserInput(
            int slopeIndex,
            SpeedDirMon.SdmFE fe)
        {
            // Does slope have index larger than number of slopes in UI, so it isn't checked
            if (slopeIndex >= fe.SlopesUI.Count.Value)
            {
                // Slopes past the UI count have no user values to compare with. This bound also
                // guards the Slopes[slopeIndex] access below.
                return true;
            }

            // Slope isn't used if it has no ramp start delay
            if (fe.SlopeStartDelay.Value == 0)
            {
                // A zero start delay switches off the check for every slope at once, not just this
                // one.
                return true;
            }

            var slope = fe.SlopesUI.Slopes[slopeIndex];

            // If user input is empty, no vali input exists, plausi not possible
            if (slope.NormalizedSpeed.Value != 0 && slope.TimeValue.Value != 0)
            {
            // The stored value must exactly equal the value recalculated from normalized speed and
            // time. There is no tolerance, so any rounding difference counts as a mismatch.
            var calculatedSlope = SlopeCalculation.CalculateBaseSlopeValue(slope.NormalizedSpeed.Value, slope.TimeValue.Value);

            if (fe.DecSlope[slopeIndex].Value != calculatedSlope)
            {
                return false;
            }

            return true;
            }

            // A zero speed or zero time counts as an unfinished entry and is accepted.
            return true;
        }

        /// <summary>
        /// Checks if the slope config matches the user input.
        /// </summary>
        /// <param name="slopeIndex"> The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if the slope config matches the user input and false if it doesn't.</returns>
        public static bool DoesSlopeMatchUserInput(
            int slopeIndex,
            Nfsdmv2FE fe)
        {
            // Does slope have index larger than number of slopes in UI, so it isn't checked
            if (slopeIndex >= fe.SlopesUI.Count.Value)
            {
                // Guards the Slopes[slopeIndex] access below, as in the SdmFE overload.
                return true;
            }

            // Slope isn't used if it has no ramp start delay
            if (fe.SpeedRampStartDelay.Value == 0)
            {
                // A zero SpeedRampStartDelay skips the match for every slope of this block.
                return true;
            }

            var slope = fe.SlopesUI.Slopes[slopeIndex];

            // If user input is empty, no vali input exists, plausi not possible
            if (slope.NormalizedSpeed.Value != 0 && slope.TimeValue.Value != 0)
            {
            // Must agree exactly with SpeedRampStepWidth at the same index.
            var calculatedSlope = SlopeCalculation.CalculateBaseSlopeValue(slope.NormalizedSpeed.Value, slope.TimeValue.Value);

            if (fe.SpeedRampStepWidth[slopeIndex].Value != calculatedSlope)
            {
                return false;
            }

            return true;
            }

            return true;
        }

        /// <summary>
        /// Checks if the slope config matches the user input.
        /// </summary>
        /// <param name="slopeIndex"> The index of the slope.</param>
        /// <param name="fe"> The function element.</param>
        /// <returns>Returns true if the slope config matches the user input and false if it doesn't.</returns>
        public static bool DoesSlopeMatchUserInput(
            int slopeIndex,
            NfsdpmFE fe)
        {
            // Does slope have index larger than number of slopes in UI, so it isn't checked
            if (slopeIndex >= fe.SlopesUI.Count.Value)
            {
                // Guards the Slopes[slopeIndex] access below. Unlike the other two overloads, this
                // one has no start-delay shortcut, so every slope within the UI count is compared.
                return true;
            }

            var slope = fe.SlopesUI.Slopes[slopeIndex];

            // If user input is empty, no vali input exists, plausi not possible
            if (slope.NormalizedSpeed.Value != 0 && slope.TimeValue.Value != 0)
            {
            // Must agree exactly with SpeedRampStepWidth at the same index. A zero speed or zero
            // time skips this comparison.
            var calculatedSlope = SlopeCalculation.CalculateBaseSlopeValue(slope.NormalizedSpeed.Value, slope.TimeValue.Value);

            if (fe.SpeedRampStepWidth[slopeIndex].Value != calculatedSlope)
            {
                return false;
            }

            return true;
            }

            return true;
        }
    }
}
