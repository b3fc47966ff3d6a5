/*
 * Shares one .NET custom number format: at least one integer digit, at most nine decimals.
 */
using System;

namespace Dorreren.FE.Styles.Converter
{
    public class StringFormatter
    {
        public const string NumberFormatString =
            "##################0.#########";
    }
}
