using System.Globalization;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class CultureFix
    {
        /// <summary>
        /// Work around for the runtime's sorting collation issue with the
        /// traditional Spanish sort (LCID 0x040A).
        /// For that culture ONLY, we automatically pick es-ES which does not
        /// have this sorting problem.
        /// 
        /// info: http://en.wikipedia.org/wiki/Locale_Identifier_%28LCID%29
        /// </summary>
        public static CultureInfo ResolveCulture(CultureInfo culture)
        {
            // 0x040A is treated specially and mapped to "es-ES"; every other culture is returned
            // unchanged.
            if (culture.LCID == 0x040A)
                return CultureInfo.GetCultureInfo("es-ES");

            return culture;
        }
    }
}
