using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    ///     Provides helper methods to deal with the logic results information,
    ///     like direct outputs (or just raw logic results) of the technological safety controller PI.
    /// </summary>
    public static class LogicResultsPI
    {
        /// <summary>
        ///     The number of PI bytes used for logic results.
        /// </summary>
        public static readonly int NumberOfLogicResults = 20;

        /// <summary>
        ///     Determines whether the specified PI location is a logic result.
        /// </summary>
        /// <param name="piBasedLocation">The PI based absolute byte location.</param>
        /// <returns>
        ///     <c>true</c> if the specified PI location is a logic results; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsLogicResult(ByteLocation piBasedLocation)
        {
            // Offsets are byte positions, so 0 to 19 cover the 20 logic result bytes.
            var offset = piBasedLocation.Offset;

            // The source type is checked here as well, so bytes of other source types at offsets 0
            // to 19 are not logic results.
            return (piBasedLocation.SourceType == SourceType.LogicIntermediateOutputs) &&
                   (offset >= 0 && offset < NumberOfLogicResults);
        }

        /// <summary>
        ///     Gets the absolute ID (respectively the absolute bit offset) for the specified
        ///     relative bit offset. The relative bit offset is the bit offset relative to the logic results location in the
        ///     PI.
        /// </summary>
        /// <param name="relativeBitOffset">The relative bit offset.</param>
        /// <returns>
        ///     The absolute ID.
        /// </returns>
        public static int GetId(int relativeBitOffset)
        {
            // Unlike direct out IDs, bits 25 and 26 stay clear, which keeps the two ID kinds
            // apart.
            var id2 = (int) SourceType.LogicIntermediateOutputs << 27;

            // Discard the upper 7 bits.
            var id1 = relativeBitOffset & 0x1FFFFFF;

            return id2 | id1;
        }

        /// <summary>
        ///     Gets the offset (the absolute bit offset) for the specified
        ///     relative bit offset. The relative bit offset is the bit offset relative to the logic results location in the
        ///     PI.
        /// </summary>
        /// <param name="relativeBitOffset">The relative bit offset.</param>
        /// <returns>
        ///     The absolute offset.
        /// </returns>
        public static int GetOffset(int relativeBitOffset)
        {
            // The logic results start at bit 0 of the logic PI, so the relative offset is already
            // the absolute offset.
            return relativeBitOffset;
        }
    }
}
