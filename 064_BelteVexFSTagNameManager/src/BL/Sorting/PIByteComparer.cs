/*
 * Orders process-image byte nodes by up to three keys, and each key is used only when the one
 * before it ties. The keys are an explicit sort index, then the location of the byte's first
 * information bit (ascending offset here, unlike the bit comparer), then the ordinal name. Nodes
 * that do not hold a byte compare as equal.
 */
using System.Collections.Generic;

using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;

using IPIByte = FSInterfaces.V1.PI.IProcessImageByte;
using IPIBit = FSInterfaces.V1.PI.IProcessImageBit;


namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class PIByteComparer : IComparer<GenericNode>
    {
        // Sort 
        //   - by sort index
        //   - by type (InGarding, Input, Output)
        //   - by Byte address, first bit address
        //   - by Name (Ascending)
        public int Compare(GenericNode x, GenericNode y)
        {
            if (!(x.PIObject is IPIByte byte1) || !(y.PIObject is IPIByte byte2))
            {
                return 0;
            }

            var sortIndex1 = GetSortIndex(byte1);
            var sortIndex2 = GetSortIndex(byte2);
            var result = sortIndex1.CompareTo(sortIndex2);
            if (result != 0)
            {
                return result;
            }

            var bit1Location = GetFirstBitLocation(byte1);
            var bit2Location = GetFirstBitLocation(byte2);
            // Passing false keeps offsets ascending, so a byte whose first bit is at offset 0
            // comes before one at offset 8.
            result = CompareBitLocations(bit1Location, bit2Location, false);
            if (result != 0)
            {
                return result;
            }

            // Ordinal comparison uses character codes, so case matters and "B" sorts before "a".
            return System.StringComparer.Ordinal.Compare(byte1.FixedName, byte2.FixedName);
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
            var result = bit1Location.Offset.CompareTo(bit2Location.Offset);
            if (descending)
            {
                result *= -1;
            }
            return result;
        }

        /// <summary>
        /// Bytes that lack IPIByte2, or whose SortIndex is null, get int.MaxValue. An index of 5
        /// therefore sorts before them, and all unindexed bytes tie at this step.
        /// </summary>
        private static int GetSortIndex(IPIByte piByte) =>
            piByte is IPIByte2 piByte2 ? piByte2.SortIndex ?? int.MaxValue : int.MaxValue;

        private static BitLocation GetFirstBitLocation(IPIByte piByte)
        {
            foreach (IPIBit bit in piByte.InformationBits)
            {
                return bit.Location;
            }

            // A byte with no information bits gets this fallback location, built from
            // SourceType.undefined, -1 and true, instead of failing.
            return new BitLocation(SourceType.undefined, -1, true);
        }
    }
}
