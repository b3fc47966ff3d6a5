// Missing from the first commit; written from its caller CsvFile (FileHelpers record, ToRecord, the header row).
using BelteVex.FSTagNameManager.ImportExport.Core;

using FileHelpers;

namespace BelteVex.FSTagNameManager.ImportExport.Csv
{
    /// <summary>
    /// FileHelpers layout of one tag name CSV row: [Category];[ID];[Position];[DefaultTagName];[UserTagName].
    /// Fields are quoted where they hold the separator or a quote.
    /// </summary>
    [DelimitedRecord(";")]
    internal sealed class CsvRecord
    {
        [FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.NotAllow)]
        public string Category;

        [FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.NotAllow)]
        public string Id;

        [FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.NotAllow)]
        public string Position;

        [FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.NotAllow)]
        public string FixedName;

        [FieldQuoted('"', QuoteMode.OptionalForBoth, MultilineMode.NotAllow)]
        public string TagName;

        public CsvRecord()
        {
        }

        public CsvRecord(ImportExportRecord record)
        {
            Category = record.Category;
            Id = record.Id;
            Position = record.Position;
            FixedName = record.FixedName;
            TagName = record.TagName;
        }

        public ImportExportRecord ToRecord()
        {
            return new ImportExportRecord
            {
                Category = Category,
                Id = Id,
                Position = Position,
                FixedName = FixedName,
                TagName = TagName,
            };
        }
    }
}
