using System.Data;

namespace Dorreren.AppEditor.LogicEditor.Common.TestPattern
{
    /// <summary>
    /// The cell of a test pattern data table that a function element type's control edits (written from its
    /// callers: 108 TestPatternEditorElementHost creates it, 094 FeTypeController writes the value back).
    /// </summary>
    public class BindingDataTableObject
    {
        public BindingDataTableObject(DataTable data, int column, int row)
        {
            Data = data;
            Column = column;
            Row = row;
        }

        public DataTable Data { get; }

        public int Column { get; }

        public int Row { get; }
    }
}
