/*
 * Contract for a file of ImportExportRecord entries that can be added, listed, loaded and saved.
 */
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.ImportExport.Core
{
    internal interface IImportExportFile
    {
        IEnumerable<ImportExportRecord> Records { get; }
        void AddRecord(ImportExportRecord record);
        void Load();
        void Save();
    }
}
