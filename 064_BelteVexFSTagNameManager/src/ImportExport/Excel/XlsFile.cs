// Missing from the first commit; written from its caller TagNameManagerUI (XlsFile.IsExcelInstalled).
using System;

namespace BelteVex.FSTagNameManager.ImportExport.Excel
{
    /// <summary>
    /// Excel side of the tag name import/export. Excel is reached through COM; only the check the
    /// UI makes is here: where Excel is not registered (always so off Windows), the dialogs offer
    /// CSV only.
    /// </summary>
    internal static class XlsFile
    {
        public static bool IsExcelInstalled()
        {
            return Type.GetTypeFromProgID("Excel.Application") != null;
        }
    }
}
