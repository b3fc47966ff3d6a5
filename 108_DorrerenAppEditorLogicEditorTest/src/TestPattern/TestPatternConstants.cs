/*
 * Labels written into column 0 of the pattern table's header rows, and the delimiter shared by the
 * CSV save and load paths.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.TestPattern.TreeViewItems;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    internal sealed class TestPatternConstants
    {
        public const String ConstLinkId = "Link ID";
        public const String ConstFeName = "FE Name";
        public const String ConstFeId = "FE ID"; 
        public const String ConstOutName = "Out Name";
        public const String ConstDiagnosisName = "Diag Name";
        public const String ConstCycles = "Cycles";
        public const String ConstCheckTime = "Check Time";
        public const String ConstTime = "Time";
        /// <summary>
        /// Save and Load both pass this value, so a saved table splits back into the same columns.
        /// </summary>
        public const String ConstCsvDelimiter = ";";
    }
}
