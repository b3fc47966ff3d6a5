/*
 * Holds one cell's row and column position and its reference and output values, all as plain text.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    public sealed class ErrorTableRow
    {
        public string RowNumber { get; set; }
        public string ColumnNumber { get; set; }
        public string ReferenceValue { get; set; }
        public string OutputValue { get; set; }
    }
}
