/*
 * Formats raw first-version safe-stop parameters as display text of the form value, space, unit.
 * Every method uses the same format pattern and adds the millisecond unit text from the safe-stop
 * resource package. For example, a brake delay of 20 becomes 20 followed by that unit text. The
 * byte inputs limit the three delays to 0 through 255, while the start offset takes a ushort and
 * returns the string typed as object.
 */
#region Using Directives

using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 

#endregion

namespace NessyFE.SafeStop.ValueConverter
{
    internal static class ParameterConverter
    {
        public static string ConvertBreakeDelay(byte breakeDelay)
        {
            return StringHelper.SafeFormat("{0} {1}",
                                           breakeDelay,
                                           SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        }

        public static string ConvertTorqueOffDelay(byte torqueOffDelay)
        {
            return StringHelper.SafeFormat("{0} {1}",
                                           torqueOffDelay,
                                           SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        }

        #region Slope parameters

        public static string ConvertStopSlopeDelay(byte stopSlopeDelay)
        {
            return StringHelper.SafeFormat("{0} {1}",
                                           stopSlopeDelay,
                                           SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        }

        /// <summary>
        /// Adds the millisecond unit as well, even though the value is an offset; the string is
        /// returned as object.
        /// </summary>
        public static object ConvertStopSlopeStartOffset(ushort stopSlopeStartOffset)
        {
            return StringHelper.SafeFormat("{0} {1}",
                                           stopSlopeStartOffset,
                                           SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        }

        #endregion
    }
}
