namespace Dorreren.FE.ExtensionPackages
{
    using System;
    using Helper;

    /// <summary>
    /// The decomposition entry.
    /// </summary>
    public class DecompositionEntry
    {
        /// <summary>
        /// Gets the full name of the entry.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets the bit offset (= start bit).
        /// </summary>
        public int BitOffset { get; set; }

        /// <summary>
        /// Gets the size of the bit (= ReservedBits).
        /// </summary>
        public int TotalSizeInBits { get; set; }

        /// <summary>
        /// Range in bits, valid for any entry, unlike ByteRange below.
        /// </summary>
        public ByteRange BitRange => ByteRange.FromStartAndLength(BitOffset, TotalSizeInBits);
        /// <summary>
        /// Only valid for byte-aligned entries. Example: BitOffset 16 and 24 bits give bytes 2 to 4
        /// with length 3; BitOffset 12 throws.
        /// </summary>
        public ByteRange ByteRange
        {
            get
            {
                if (BitOffset%8 != 0)
                {
                    throw new InvalidOperationException("This entry is not at a byte boundary, instead it's at an arbitrary bit boundary. You can't access ByteOffset.")
                              .PreThrow();
                }
                if (TotalSizeInBits%8 != 0)
                {
                    throw new InvalidOperationException("This entry has not a round byte size. You can't access TotalSizeInBytes.")
                              .PreThrow();
                }
                var byteOffset = BitOffset/8;
                var totalSizeInBytes = TotalSizeInBits/8;
                return ByteRange.FromStartAndLength(byteOffset, totalSizeInBytes);
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            return $"{Name} => {TotalSizeInBits} bits";
        }
    }
}
