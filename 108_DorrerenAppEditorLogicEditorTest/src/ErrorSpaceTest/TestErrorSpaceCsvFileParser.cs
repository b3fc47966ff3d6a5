using System.Data;
using System.IO;
using Dorreren.AppEditor.LogicEditor.TestPattern.CsvProvider;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    /// <summary>
    /// Reads an error space test file (layout in TestErrorSpaceCsvFileParameter) into a table.
    /// </summary>
    internal sealed class TestErrorSpaceCsvFileParser
    {
        /// <summary>
        /// The full path of an existing test file; empty when no file is given or it does not exist.
        /// </summary>
        public string GetFilePath(string csvFile)
        {
            return string.IsNullOrEmpty(csvFile) || !File.Exists(csvFile) ? string.Empty : Path.GetFullPath(csvFile);
        }

        /// <summary>
        /// The file's table, or null with the reason in errorText when it cannot be read or does not have the
        /// layout's columns and header rows.
        /// </summary>
        public DataTable GetDataTableFromCsv(out string errorText, string csvFile)
        {
            var table = new DataTable();
            if (!table.ReadFromCsv(csvFile, TestErrorSpaceCsvFileParameter.CsvDelimiter, out errorText))
                return null;

            if (table.Columns.Count != TestErrorSpaceCsvFileParameter.HeaderColumnCount)
            {
                errorText = StringHelper.SafeFormat("The error space test file '{0}' has {1} columns, but {2} are expected.",
                    csvFile, table.Columns.Count, TestErrorSpaceCsvFileParameter.HeaderColumnCount);
                return null;
            }

            if (table.Rows.Count < TestErrorSpaceCsvFileParameter.HeaderRowCount)
            {
                errorText = StringHelper.SafeFormat("The error space test file '{0}' has {1} rows, but at least the {2} header rows are expected.",
                    csvFile, table.Rows.Count, TestErrorSpaceCsvFileParameter.HeaderRowCount);
                return null;
            }

            return table;
        }
    }
}
