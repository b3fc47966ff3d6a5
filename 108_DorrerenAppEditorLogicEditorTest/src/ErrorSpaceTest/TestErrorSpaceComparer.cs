using System;
using System.Collections.Generic;
using System.Data;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    /// <summary>
    /// Compares the expected with the actual columns of a merged error space test table; "x" expects any value.
    /// </summary>
    internal sealed class TestErrorSpaceComparer
    {
        /// <summary>
        /// The indexes of the rows whose actual values differ from the expected ones: the config row and the entry
        /// rows.
        /// </summary>
        public IList<int> GetNotCorrectRows(DataTable table)
        {
            var notCorrectRows = new List<int>();
            if (!IsExpected(Cell(table.Rows[TestErrorSpaceCsvFileParameter.ConfigReturnValueRow], TestErrorSpaceCsvFileParameter.ExpectedErrorSpaceOffset),
                            Cell(table.Rows[TestErrorSpaceCsvFileParameter.ConfigReturnValueRow], TestErrorSpaceCsvFileParameter.ActualErrorSpaceOffset)))
                notCorrectRows.Add(TestErrorSpaceCsvFileParameter.ConfigReturnValueRow);

            for (var rowIndex = TestErrorSpaceCsvFileParameter.HeaderRowCount; rowIndex < table.Rows.Count; rowIndex++)
            {
                if (GetErrorSpaceTableRow(table.Rows[rowIndex]).HasError)
                    notCorrectRows.Add(rowIndex);
            }
            return notCorrectRows;
        }

        /// <summary>
        /// One entry row as the report shows it.
        /// </summary>
        public static ErrorSpaceTableRow GetErrorSpaceTableRow(DataRow row)
        {
            var tableRow = new ErrorSpaceTableRow { EntryDescription = Cell(row, TestErrorSpaceCsvFileParameter.EntryDescriptionOffset) };
            Fill(tableRow.Expected, row, TestErrorSpaceCsvFileParameter.ExpectedErrorSpaceOffset);
            Fill(tableRow.Actual, row, TestErrorSpaceCsvFileParameter.ActualErrorSpaceOffset);
            return tableRow;
        }

        public static string Cell(DataRow row, int column)
        {
            return Convert.ToString(row[column]);
        }

        private static bool IsExpected(string expected, string actual)
        {
            return expected == "x" || expected == actual;
        }

        private static void Fill(ErrorSpaceEntry entry, DataRow row, int offset)
        {
            entry.ErrorCode = Cell(row, offset);
            entry.ErrorParam1 = Cell(row, offset + 1);
            entry.ErrorParam2 = Cell(row, offset + 2);
            entry.ErrorParam3 = Cell(row, offset + 3);
            entry.ErrorParam4 = Cell(row, offset + 4);
        }
    }
}
