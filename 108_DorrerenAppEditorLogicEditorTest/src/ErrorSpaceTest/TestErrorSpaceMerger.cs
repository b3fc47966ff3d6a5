using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    /// <summary>
    /// Writes what the device reported into the actual columns of an error space test table.
    /// </summary>
    internal sealed class TestErrorSpaceMerger
    {
        /// <summary>
        /// The configuration's return value goes into the config row, the error entries in their order into the
        /// entry rows (rows are added when the device reports more entries than the file expects). False when the
        /// table does not have the layout's columns and header rows.
        /// </summary>
        public bool MergeErrorResultWithTable(DataTable table, int configErrorCode, IEnumerable<ErrorSpaceEntry> errorEntries)
        {
            if (table == null || errorEntries == null
                || table.Columns.Count < TestErrorSpaceCsvFileParameter.HeaderColumnCount
                || table.Rows.Count < TestErrorSpaceCsvFileParameter.HeaderRowCount)
                return false;

            const int actual = TestErrorSpaceCsvFileParameter.ActualErrorSpaceOffset;
            table.Rows[TestErrorSpaceCsvFileParameter.ConfigReturnValueRow][actual] = configErrorCode.ToString(CultureInfo.InvariantCulture);

            var rowIndex = TestErrorSpaceCsvFileParameter.HeaderRowCount;
            foreach (var entry in errorEntries)
            {
                if (rowIndex >= table.Rows.Count)
                    table.Rows.Add(table.NewRow());

                var row = table.Rows[rowIndex++];
                row[actual] = entry.ErrorCodeHexString;
                row[actual + 1] = entry.Param1HexString;
                row[actual + 2] = entry.Param2HexString;
                row[actual + 3] = entry.Param3HexString;
                row[actual + 4] = entry.Param4HexString;
            }
            return true;
        }
    }
}
