/*
 * Maps the three handled SpeedOutputModeEnum values, MotionIn1, Greater and Mean, to their display
 * texts from the SCC resource strings.
 */
using NessyFE.SpeedCrossCheck.BL.V1;
using System;

namespace NessyFE.SpeedCrossCheck.ValueConverter
{

    using NessyFE.SpeedCrossCheck.Properties;

    internal static class SpeedOutputModeConverter
    {
        public static string Convert(SpeedOutputModeEnum value)
        {
            switch (value)
            {
                case SpeedOutputModeEnum.MotionIn1: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMotionIn1;
                case SpeedOutputModeEnum.Greater: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeGreater;
                case SpeedOutputModeEnum.Mean: return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeMean;
                // Any other value, including an integer cast to the enum, throws
                // ArgumentException, so adding an enum member needs a matching case here.
                default: throw new ArgumentException("The speed output mode enum value is not supportet");
            }
        }
    }
}
