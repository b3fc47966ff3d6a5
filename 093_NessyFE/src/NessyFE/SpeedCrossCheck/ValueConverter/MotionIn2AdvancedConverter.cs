/*
 * Formats the motion timeout and the motion delay for display as the number, a space and the
 * general millisecond unit string, so a timeout of 250 becomes 250 followed by a space and that
 * unit text.
 */
using Norvatec.Nessy.Misc.Utils;
using System;

namespace NessyFE.SpeedCrossCheck.ValueConverter
{

    using NessyFE.SpeedCrossCheck.Properties;

    internal static class MotionIn2AdvancedConverter
    {
        public static string ConvertMotionTimeOut(UInt16 motionTimeOut)
        {
            return StringHelper.SafeFormat("{0} {1}", 
                motionTimeOut, SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
        }

        public static string ConvertMotionDelay(byte motionDelay)
        {
            return StringHelper.SafeFormat("{0} {1}", 
                motionDelay, SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
        }
    }
}
