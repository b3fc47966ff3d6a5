using System;
using System.Windows.Forms;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Common methods for the CommonDialog types.
    /// </summary>
    public static class FileDialogExtensions
    {
        /// <summary>
        /// Some operating systems don't have some dialogues for file types (e.g: --.OFT file extension in Polish Outlook).
        /// So use the passed fallback string.
        /// </summary>
        /// <param name="dlg">
        /// FileDialog type.
        /// </param>
        /// <param name="resourceFilter">
        /// String fetched from the resource assembly.
        /// </param>
        /// <param name="fallbackFilter">
        /// String from the string table which is used as fallback, if the resource string e.g. RCString is not available.
        /// </param>
        public static void SetFilter(this FileDialog dlg, string resourceFilter, string fallbackFilter)
        {
            try
            {
                // Setting Filter throws ArgumentException on a malformed filter string; only that
                // case switches to the fallback, and a bad fallback throws.
                dlg.Filter = resourceFilter;
            }
            catch (ArgumentException)
            {
                dlg.Filter = fallbackFilter;
            }
        }
    }
}
