/*
 * Contract for items that export to and import from ImportExportRecord sequences; Import also
 * receives a parameterless callback.
 */
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.ImportExport.Core
{
    internal interface ITnmImportExportItem
    {
        IEnumerable<ImportExportRecord> Export();
        void Import(IEnumerable<ImportExportRecord> records, System.Action incrementProgress);
    }
}
