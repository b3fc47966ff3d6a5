/*
 * Builds the display strings for the tolerance limits as a value, a space and a unit. The absolute
 * limit takes both its value and its label from the business logic object, while the percent
 * difference and the exceed timer use fixed resource units.
 */
using NessyFE.SpeedCrossCheck.Contracts;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.ValueConverter
{

    using NessyFE.SpeedCrossCheck.Properties;

    internal static class ToleranceLimitsConverter
    {
        public static string GetAbsSpeedDifLimitString(ISpeedCrossCheckBL sccBl)
        {
            // A null sccBl throws on the first property access, before any formatting takes place.
            return StringHelper.SafeFormat("{0} {1}", sccBl.AbsolutSpeedDifLimit.Value, sccBl.AbsolutSpeedDifLimit.Label);
        }

        public static string GetSpeedDifferenceString(byte speedDifference)
        {
            return StringHelper.SafeFormat("{0} {1}", speedDifference, 
                            SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent);
        }

        public static string GetLimitExceedTimerString(ushort exceedTimer)
        {
            // The exceed timer is shown with the general second unit.
            return StringHelper.SafeFormat("{0} {1}", exceedTimer, SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitSecond);
        }
    }
}
