/*
 * Maps each SpeedCompareModeEnum value to its display text from the SCC resource strings.
 * WithSign, WithoutSign and Disable each have their own entry, and Disable maps to the inactive
 * text.
 */
using NessyFE.SpeedCrossCheck.BL.V1;
using System;

namespace NessyFE.SpeedCrossCheck.ValueConverter
{
    using NessyFE.SpeedCrossCheck.Properties;

    internal static class SpeedCompareModeConverter
    {
        public static string Convert(SpeedCompareModeEnum value)
        {
            switch (value)
            {
                case SpeedCompareModeEnum.WithSign: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithSign;
                case SpeedCompareModeEnum.WithoutSign: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckWithoutSign;
                case SpeedCompareModeEnum.Disable: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckInactive;
                // Any other value, such as an integer cast to the enum, throws ArgumentException
                // instead of returning text, so a new enum member needs its own case here.
                default: throw new ArgumentException("The speed compare mode enum value is not supportet");
            }
        }
    }
}
