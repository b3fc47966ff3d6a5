/*
 * Base record for a command found in a pattern row: its kind, the cycle it runs at and its raw
 * text, which ToString returns. Row starts null and is set to the 1-based table row when the
 * command is collected.
 */
using System;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public class ExternalFunction
    {
        public ExternalFunction(ExternalFunctionType externalFunctionType, ulong performAtCycle, string callString = null)
        {
            ExternalFunctionType = externalFunctionType;
            PerformAtCycle = performAtCycle;
            CallString = callString;
            Row = null;
        }

        public ExternalFunctionType ExternalFunctionType { get; private set; }
        public ulong PerformAtCycle { get; private set; }
        public String CallString { get; private set; }
        public int? Row { get; set; }

        public override string ToString()
        {
            return CallString;
        }
    }
}
