/*
 * Layout constants for error-space test CSV files: the delimiter, header rows and columns, the row
 * holding the config return value, and column offsets for entries.
 */
namespace Dorreren.AppEditor.LogicEditor.TestPattern.ErrorSpaceTest
{
    internal static class TestErrorSpaceCsvFileParameter
    {
        public const string CsvDelimiter = ";";
        public const int HeaderRowCount = 3;
        public const int ConfigReturnValueRow = 1;
        public const int HeaderColumnCount = 12;
        public const int ActualErrorSpaceOffset = 7;
        public const int ExpectedErrorSpaceOffset = 1;
        public const int EntryDescriptionOffset = 0;
    }
}
