/*
 * Holds one row of a check-functions result table as plain, settable text fields plus a pass flag;
 * nothing here computes or checks them.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    public sealed class CheckFunctionsTableRow
    {
        public string RowNumber { get; set; }
        public string TimeStamp { get; set; }
        public string CallString { get; set; }

        public string ReferenceFile { get; set; }
        public string OutputFile { get; set; }
        public string InfoText { get; set; }
        public bool TestPassed { get; set; }
    }
}
