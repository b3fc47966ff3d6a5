/*
 * Holds a diagnosis-space check command: a reference path and a reference number, plus the cycle
 * it runs at and its raw call text, tagged with the CheckDiagSpace kind.
 */
using System;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public sealed class CheckDiagSpace : ExternalFunction
    {
        public CheckDiagSpace(String refPath, int refNumber, ulong performAtCycle, string callString = null)
            : base(ExternalFunctionType.CheckDiagSpace, performAtCycle, callString)
        {
            RefPath = refPath;
            RefNumber = refNumber;
        }

        public String RefPath { get; private set; }

        public int RefNumber { get; private set; }
    }
}
