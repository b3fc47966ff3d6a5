/*
 * Decides whether one error-space row is wrong by comparing an expected error entry with the
 * actual one, field by field. An expected value of "x" matches anything.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    //=== ErrorSpaceEntry ==========================================================
    public sealed class ErrorSpaceEntry
    {
        public string ErrorCode { get; set; }
        public string ErrorParam1 { get; set; }
        public string ErrorParam2 { get; set; }
        public string ErrorParam3 { get; set; }
        public string ErrorParam4 { get; set; }
    }

    //=== ErrorSpaceTableRow ==========================================================
    public sealed class ErrorSpaceTableRow
    {
        public ErrorSpaceTableRow()
        {
            // Both entries are created here and can only be replaced inside the class, so callers
            // fill in their fields and HasError never meets a null entry.
            Expected = new ErrorSpaceEntry();
            Actual = new ErrorSpaceEntry();
        }

        public string EntryDescription { get; set; }

        public ErrorSpaceEntry Expected { get; private set; }
        public ErrorSpaceEntry Actual { get; private set; }

        // Shortcut to simplify the search for tests with errors
        public bool HasError
        {
            // True as soon as any of the five fields differs. For example, an expected code "x"
            // with matching params is no error, but an expected "E1" against an actual "E2" is.
            get { return !(AreEqual(Expected.ErrorCode, Actual.ErrorCode) && AreEqual(Expected.ErrorParam1, Actual.ErrorParam1) && AreEqual(Expected.ErrorParam2, Actual.ErrorParam2) && AreEqual(Expected.ErrorParam3, Actual.ErrorParam3) && AreEqual(Expected.ErrorParam4, Actual.ErrorParam4)); }
        }

        // Any value is expected when expected[x] = "x"
        private bool AreEqual(string expectedItem, string actualItem)
        {
            // A null item on only one side counts as a difference.
            return expectedItem == "x" || string.Equals(expectedItem, actualItem);
        }
    }
}
