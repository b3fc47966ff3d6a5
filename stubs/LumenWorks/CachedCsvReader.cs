// Stand-in for LumenWorks.Framework.IO.Csv.CachedCsvReader, written from this repository's callers (108 CsvReader,
// 099 SimulationTemplateDispatcher): a CSV reader over a TextReader that keeps every record it has read, so that
// MoveTo can go back to an earlier record. The fields of a record are split by the framework's TextFieldParser
// (quoted fields allowed); every record must have as many fields as the first one, else reading it throws.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace LumenWorks.Framework.IO.Csv
{
    public class CachedCsvReader : IDisposable
    {
        private readonly TextReader _reader;
        private readonly char _delimiter;
        private readonly List<string[]> _records = new List<string[]>();
        private TextFieldParser _parser;
        private string[] _headers;
        private bool _endOfFile;

        public CachedCsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            _reader = reader ?? throw new ArgumentNullException(nameof(reader));
            _delimiter = delimiter;
            HasHeaders = hasHeaders;
            SupportsMultiline = true;
            CurrentRecordIndex = -1;
        }

        public bool HasHeaders { get; }

        /// <summary>When false, a record ends at the end of its line, even inside quotes.</summary>
        public bool SupportsMultiline { get; set; }

        /// <summary>Index of the current record (0 = the first record after the headers), -1 before the first.</summary>
        public long CurrentRecordIndex { get; private set; }

        /// <summary>The number of fields of the first record (of the headers, when the file has them).</summary>
        public int FieldCount
        {
            get
            {
                EnsureFieldCount();
                return _headers != null ? _headers.Length : _records.Count > 0 ? _records[0].Length : 0;
            }
        }

        /// <summary>The field of the current record at that index.</summary>
        public string this[int field]
        {
            get
            {
                if (CurrentRecordIndex < 0 || CurrentRecordIndex >= _records.Count)
                {
                    throw new InvalidOperationException("There is no current record.");
                }
                string[] record = _records[(int)CurrentRecordIndex];
                if (field < 0 || field >= record.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(field), field, "The record has no field at this index.");
                }
                return record[field];
            }
        }

        /// <summary>Makes the record at that index the current one, reading on as far as needed; false past the end.</summary>
        public bool MoveTo(long record)
        {
            if (record < 0)
            {
                return false;
            }
            while (_records.Count <= record && ReadRecord())
            {
            }
            if (record >= _records.Count)
            {
                CurrentRecordIndex = _records.Count;
                return false;
            }
            CurrentRecordIndex = record;
            return true;
        }

        /// <summary>Moves on to the next record; false when there is none.</summary>
        public bool ReadNextRecord()
        {
            return MoveTo(CurrentRecordIndex + 1);
        }

        public void Dispose()
        {
            if (_parser != null)
            {
                _parser.Dispose();
            }
            _reader.Dispose();
        }

        private void EnsureFieldCount()
        {
            if (_headers == null && _records.Count == 0)
            {
                ReadRecord();
            }
        }

        private bool ReadRecord()
        {
            string[] fields = _endOfFile ? null : ReadFields();
            if (fields == null)
            {
                _endOfFile = true;
                return false;
            }
            if (HasHeaders && _headers == null)
            {
                _headers = fields;
                return ReadRecord();
            }
            int expected = _headers != null ? _headers.Length : _records.Count > 0 ? _records[0].Length : fields.Length;
            if (fields.Length != expected)
            {
                throw new FormatException(string.Format("Record {0} has {1} fields, but the CSV has {2} fields per record.", _records.Count + (HasHeaders ? 2 : 1), fields.Length, expected));
            }
            _records.Add(fields);
            return true;
        }

        /// <summary>The fields of the next non-empty record, null at the end of the text.</summary>
        private string[] ReadFields()
        {
            if (SupportsMultiline)
            {
                if (_parser == null)
                {
                    _parser = CreateParser(_reader);
                }
                return _parser.EndOfData ? null : _parser.ReadFields();
            }
            string line;
            while ((line = _reader.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                {
                    using (TextFieldParser lineParser = CreateParser(new StringReader(line)))
                    {
                        return lineParser.ReadFields();
                    }
                }
            }
            return null;
        }

        private TextFieldParser CreateParser(TextReader reader)
        {
            TextFieldParser parser = new TextFieldParser(reader) { TextFieldType = FieldType.Delimited, HasFieldsEnclosedInQuotes = true };
            parser.SetDelimiters(_delimiter.ToString());
            return parser;
        }
    }
}
