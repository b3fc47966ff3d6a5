namespace lib.WpfExtensions.Core.Controls
{
    /// <summary>
    /// Texts shared by the up/down controls: the infinity marker and the format character that makes the text
    /// read as a percentage (as the long and unsigned controls spell them out).
    /// </summary>
    internal static class BaseUpDown
    {
        internal const string Infinity = "∞";
        internal const string PercentSymbol = "P";
    }
}
