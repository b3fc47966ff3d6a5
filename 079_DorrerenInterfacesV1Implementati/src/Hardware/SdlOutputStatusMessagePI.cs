using System.Collections.Generic;
using Dorreren.ResourceManagement;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    ///     Provides helper methods to deal with the SDL output status
    ///     message information of the technological safety controller PI.
    /// </summary>
    public static class SdlOutputStatusMessagePI
    {
        /// <summary>
        ///     Gets the PI ID of the specified bit offset, and the path/mode
        ///     of the FlexiLink bit in the returned PI ID.
        /// </summary>
        /// <param name="bitOffset">The bit offset.</param>
        /// <param name="efi1">
        ///     A value indicating whether the SDL path is
        ///     configured for EFI1 (or FlexiLink), if bit set to <c>true</c>.
        ///     Otherwise the SDL path is configured for EFI2.
        /// </param>
        /// <returns>
        ///     The FlexiLink PI ID of the specified bit offset.
        /// </returns>
        public static int GetId(int bitOffset, bool efi1)
        {
            // Each SDL path has its own source type, so the two output status messages get
            // separate IDs.
            return PIBitIdHelper.GetIdCore(bitOffset,
                efi1 ? SourceType.Sdl1OutputStatusMessagePI : SourceType.Sdl2OutputStatusMessagePI);
        }

        /// <summary>
        ///     Gets the PI bytes of the FlexiLink PI for the specified mode.
        /// </summary>
        /// <param name="mode">The mode (FlexiLinkC or EFI1/EFI2).</param>
        /// <returns>
        ///     The PI bytes of the FlexiLink PI for the specified mode.
        /// </returns>
        public static IEnumerable<ByteLocation> GetPIBytes(FlexiLinkMode mode)
        {
            // With All, the bytes of both paths are produced, port 1 first.
            if (mode == FlexiLinkMode.Port1Efi || mode == FlexiLinkMode.All)
            {
                var byteOffset = 0;

                // Each path has only half of the FlexiLink PI, i.e. 4 bytes.
                while (byteOffset < FlexiLinkPI.PIByteCount/2)
                {
                    yield return new ByteLocation(SourceType.Sdl1OutputStatusMessagePI,
                        byteOffset, false);

                    byteOffset++;
                }
            }

            if (mode == FlexiLinkMode.Port2Efi || mode == FlexiLinkMode.All)
            {
                // Offsets restart at 0 because the source type, not the offset, tells the second
                // path apart.
                var byteOffset = 0;

                while (byteOffset < FlexiLinkPI.PIByteCount/2)
                {
                    yield return new ByteLocation(SourceType.Sdl2OutputStatusMessagePI,
                        byteOffset, false);

                    byteOffset++;
                }
            }
        }

        /// <summary>
        ///     Gets the FlexiLink mode of the specified PI bytes.
        /// </summary>
        /// <param name="piByte">The PI byte.</param>
        /// <returns>
        ///     The FlexiLink mode of the specified the PI byte.
        /// </returns>
        public static FlexiLinkMode GetFlexiLinkMode(ByteLocation piByte)
        {
            // Both SDL output status messages use offsets 0 to 3; the source type selects the
            // port.
            var isFlexiLinkByte =
                (piByte.Offset >= 0 &&
                 piByte.Offset < FlexiLinkPI.PIByteCount/2);

            // Bytes with any other source type or offset give Invalid.
            if (isFlexiLinkByte && piByte.SourceType == SourceType.Sdl1OutputStatusMessagePI)
            {
                return FlexiLinkMode.Port1Efi;
            }

            if (isFlexiLinkByte && piByte.SourceType == SourceType.Sdl2OutputStatusMessagePI)
            {
                return FlexiLinkMode.Port2Efi;
            }

            return FlexiLinkMode.Invalid;
        }

        /// <summary>
        ///     Gets the station-based offset of the specified
        ///     PI byte.
        /// </summary>
        /// <param name="piByte">The PI byte.</param>
        /// <returns>
        ///     The station-based offset of the specified PI byte.
        /// </returns>
        public static int GetStationBasedOffset(ByteLocation piByte)
        {
            var mode = GetFlexiLinkMode(piByte);

            if (mode == FlexiLinkMode.Invalid)
            {
                // A byte that is not an SDL output status byte has no station-based offset.
                throw new System.ArgumentException(
                    "The passed PI byte must be a FlexiLink byte.");
            }
            if (mode == FlexiLinkMode.Port1Efi)
            {
                return piByte.Offset;
            }

            // Port 2 bytes are moved to the upper half, e.g. offset 2 becomes station byte 6.
            return piByte.Offset + FlexiLinkPI.PIByteCount/2;
        }
    }
}
