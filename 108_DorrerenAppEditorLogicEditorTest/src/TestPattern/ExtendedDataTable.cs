/*
 * A DataTable with two cursors, a current row and a cycle count, that pattern steps read and
 * advance.
 */
using System.Data;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public class ExtendedDataTable : DataTable, IExtendedTestPatternData
    {
        public int CurrentRow { get; set; }
        public int CurrentCycleCount { get; set; }
    }
}
