/*
 * Builds the report template's data from a merged error space table: fixed title, current user,
 * invariant-culture local time, the config row's expected and actual values, and one report row
 * per entry row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.TestPattern.Templates;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    /// <summary>
    /// Fills the HTML report template of an error space test from its merged table.
    /// </summary>
    internal static class TestErrorSpaceHtmlGenerator
    {
        public static TestErrorSpaceHtmlTemplate GetHtmLTemplate(DataTable table)
        {
            // The config row is read as text through TestErrorSpaceComparer.Cell, so a DBNull cell
            // becomes an empty string.
            var configRow = table.Rows[TestErrorSpaceCsvFileParameter.ConfigReturnValueRow];
            // Skip drops the header rows, so a table holding only header rows yields an empty
            // ErrorSpaceRows list.
            return new TestErrorSpaceHtmlTemplate
            {
                TestTitle = "Error space test",
                UserName = Environment.UserName,
                TestTime = DateTime.Now.ToString(CultureInfo.InvariantCulture),
                ExpectedResultValue = TestErrorSpaceComparer.Cell(configRow, TestErrorSpaceCsvFileParameter.ExpectedErrorSpaceOffset),
                ActualResultValue = TestErrorSpaceComparer.Cell(configRow, TestErrorSpaceCsvFileParameter.ActualErrorSpaceOffset),
                ErrorSpaceRows = table.Rows.Cast<DataRow>().Skip(TestErrorSpaceCsvFileParameter.HeaderRowCount)
                    .Select(TestErrorSpaceComparer.GetErrorSpaceTableRow).ToList()
            };
        }
    }
}
