/*
 * Orders process-image bit nodes for sorting: Compare takes the bit out of each node and passes
 * the two locations to CompareBitLocations with descending set. Within one source type and
 * direction, the higher offset therefore comes first.
 */
using System.Collections.Generic;

using FSInterfaces.V1.PI;

using IPIBit = FSInterfaces.V1.PI.IProcessImageBit;


namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class PIBitComparer : IComparer<GenericNode>
    {
        // Sort by
        //   - type (InGarding, Input, Output)
        //   - bit address (Descending)
        public int Compare(GenericNode x, GenericNode y)
        {
            // If either node does not hold a bit, the pair reports 0, so it counts as equal.
            if (!(x.PIObject is IPIBit bit1) || !(y.PIObject is IPIBit bit2))
            {
                return 0;
            }

            var bit1Location = bit1.Location;
            var bit2Location = bit2.Location;
            return CompareBitLocations(bit1Location, bit2Location, true);
        }

        private static int CompareBitLocations(BitLocation bit1Location, BitLocation bit2Location, bool descending)
        {
            if (bit1Location.SourceType != bit2Location.SourceType)
            {
                return ((int)bit1Location.SourceType).CompareTo((int)bit2Location.SourceType);
            }

            if (bit1Location.IsInput && bit2Location.IsOutput)
            {
                return -1;
            }
            if (bit1Location.IsOutput && bit2Location.IsInput)
            {
                return 1;
            }
            // Example: same source type, both inputs, offsets 3 and 7. CompareTo gives -1, which
            // is negated to 1, so offset 7 sorts ahead of offset 3.
            var result = bit1Location.Offset.CompareTo(bit2Location.Offset);
            if (descending)
            {
                result *= -1;
            }
            return result;
        }
    }
}
