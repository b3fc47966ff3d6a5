/*
 * Exposes the bit IDs in use with a change event, finds the logic pages holding a bit, and jumps
 * to a page with bits selected.
 */
using System;
using System.Collections.Generic;

namespace FSInterfaces.V1_6_1.Module.Head
{
    public interface ILogicEditorBitInformation
    {
        IList<int> UsedBitIDs { get; }
        event EventHandler UsedBitsChanged;

        IList<LogicEditorPage> GetPagesWhereBitIsPlaced(int bitID);
        void JumpToPage(string pageID, IList<int> bitsToSelect);
    }
}
