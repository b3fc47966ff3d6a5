using System;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    ///     Provides helper methods to deal with the direct out information of the technological safety controller PI.
    /// </summary>
    public static class DirectOutPI
    {
        /// <summary>
        ///     Represents the number of direct outs per gateway.
        /// </summary>
        public static readonly int NumberOfDirectOutsPerGateway = 50;

        /// <summary>
        ///     Determines whether the head of the specified gateway supports direct outs for this gateway.
        /// </summary>
        /// <param name="gateway">The gateway.</param>
        /// <returns><c>true</c> if the gateway supports direct outs; otherwise, <c>false</c>.</returns>
        public static bool AreDirectOutsSupported(IGatewayModule gateway)
        {
            // A head that does not implement IGatewaySupportingHead is treated as having no direct
            // outs, and the head is never asked in that case.
            var gatewaySupportingHead = gateway.Head as IGatewaySupportingHead;
            return gatewaySupportingHead != null && gatewaySupportingHead.SupportsDirectOuts(gateway);
        }

        /// <summary>
        ///     Determines whether the specified PI based location is a PI byte which stores feedback from a direct out.
        /// </summary>
        /// <param name="piBasedLocation">The PI based location.</param>
        /// <returns>
        ///     <c>true</c> if the specified byte is a direct out byte; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDirectOut(ByteLocation piBasedLocation)
        {
            // The two gateway ranges are adjacent and do not overlap, so at most one of the checks
            // can be true for a given byte.
            return IsDirectOutOfGW1(piBasedLocation) || IsDirectOutOfGW2(piBasedLocation);
        }

        /// <summary>
        ///     Determines whether the specified PI based location is a PI byte which stores feedback from a direct out
        ///     of a specific gateway.
        /// </summary>
        /// <param name="piBasedLocation">The PI based location.</param>
        /// <param name="isFirstGateway">
        ///     if set to <c>true</c> the check is done only for the direct outs of the first gateway; otherwise, only for
        ///     the direct outs of the second gateway.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the specified byte is a direct out byte of the specified gateway; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDirectOutOfGW(ByteLocation piBasedLocation, bool isFirstGateway)
        {
            // There is no third gateway: a false flag always means the second gateway.
            if (isFirstGateway)
            {
                return IsDirectOutOfGW1(piBasedLocation);
            }

            return IsDirectOutOfGW2(piBasedLocation);
        }

        /// <summary>
        ///     Determines whether the specified PI based location is a PI byte which stores feedback from a direct out
        ///     of the first gateway.
        /// </summary>
        /// <param name="piBasedLocation">The PI based location.</param>
        /// <returns>
        ///     <c>true</c> if the specified byte is a direct out byte; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDirectOutOfGW1(ByteLocation piBasedLocation)
        {
            // Direct outs share their source type with the logic results, so the source type alone
            // cannot identify them; the offset range below decides.
            if (piBasedLocation.SourceType != SourceType.LogicIntermediateOutputs)
            {
                return false;
            }

            var directOutOfGW1Offset = piBasedLocation.Offset;
            // The direct outs of the first gateway follow the 20 logic result bytes, e.g. PI byte
            // 20 is gateway byte 0 and PI byte 69 is gateway byte 49.
            directOutOfGW1Offset -= LogicResultsPI.NumberOfLogicResults;

            // Offsets below 20 are logic results and give a negative value here, so they are
            // rejected.
            return directOutOfGW1Offset >= 0 && directOutOfGW1Offset < NumberOfDirectOutsPerGateway;
        }

        /// <summary>
        ///     Determines whether the specified PI based location is a PI byte which stores feedback from a direct out
        ///     of the second gateway.
        /// </summary>
        /// <param name="piBasedLocation">The PI based location.</param>
        /// <returns>
        ///     <c>true</c> if the specified byte is a direct out byte; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDirectOutOfGW2(ByteLocation piBasedLocation)
        {
            // Only logic intermediate output bytes can hold direct outs.
            if (piBasedLocation.SourceType != SourceType.LogicIntermediateOutputs)
            {
                return false;
            }

            var directOutOfGW2Offset = piBasedLocation.Offset;
            // After removing the 20 logic result bytes, the second gateway occupies 50 to 99, i.e.
            // PI bytes 70 to 119.
            directOutOfGW2Offset -= LogicResultsPI.NumberOfLogicResults;

            // The upper bound keeps bytes beyond the second gateway from being taken as direct
            // outs.
            return directOutOfGW2Offset >= NumberOfDirectOutsPerGateway &&
                   directOutOfGW2Offset < 2*NumberOfDirectOutsPerGateway;
        }

        /// <summary>
        ///     Gets the gateway based offset for a specified direct out PI byte.
        /// </summary>
        /// <param name="piBasedLocation">The direct out PI byte.</param>
        /// <returns>The gateway based offset of the specified PI byte.</returns>
        /// <exception cref="System.ArgumentException">The passed PI location is not a location of a direct out byte.</exception>
        public static int GetGWBasedOffset(ByteLocation piBasedLocation)
        {
            // The first gateway is checked first; since the ranges do not overlap, the order does
            // not change the result.
            if (IsDirectOutOfGW1(piBasedLocation))
            {
                return piBasedLocation.Offset - LogicResultsPI.NumberOfLogicResults;
            }
            if (IsDirectOutOfGW2(piBasedLocation))
            {
                // Both the logic result block and the first gateway's 50 bytes are removed, e.g.
                // PI byte 70 becomes gateway byte 0.
                return piBasedLocation.Offset - LogicResultsPI.NumberOfLogicResults - NumberOfDirectOutsPerGateway;
            }

            // Logic result bytes and bytes of any other source type end up here.
            throw new ArgumentException("The passed PI location is not a location of a direct out byte.");
        }

        /// <summary>
        ///     Gets the ID for a direct out PI byte.
        /// </summary>
        /// <param name="slot">The slot of the gateway featuring the direct outs.</param>
        /// <param name="gwBasedOffset">The gateway based offset of the direct out PI byte.</param>
        /// <returns>
        ///     The ID representing the specified direct out PI byte.
        /// </returns>
        public static int GetId(GatewaySlot slot, int gwBasedOffset)
        {
            // Bits 27 and up hold the source type, so this value must fit in the five bits above
            // bit 26 for the ID to stay positive.
            var id3 = (int) SourceType.LogicIntermediateOutputs << 27;

            // Bit 26 selects the gateway: 0 for the gateway in slot 4, 1 for any other slot.
            var id2 = (slot == GatewaySlot.Slot4 ? 0 : 1) << 26;

            // Bit 25 is always set for direct outs, which keeps these IDs apart from logic result
            // IDs built from the same source type without it.
            var id2_2 = id3 | id2 | 0x2000000;

            // Discard the upper 7 bits.
            var id1 = gwBasedOffset & 0x1FFFFFF;

            // The gateway based offset keeps only the low 25 bits, so a larger value would overlap
            // into the marker bit.
            return id2_2 | id1;
        }

        /// <summary>
        ///     Gets the ID for a direct out PI byte.
        /// </summary>
        /// <param name="slot">The slot of the gateway featuring the direct outs.</param>
        /// <param name="connectedSubElement">
        ///     The device connected to the specified gateway slot on the
        ///     specified SBus.
        /// </param>
        /// <returns>
        ///     The ID representing the direct out PI byte for the specified device.
        /// </returns>
        public static int GetId(GatewaySlot slot, ISubElement connectedSubElement)
        {
            // Same layout as the offset based overload, but the low bits come from the sub
            // element's connect ID.
            var id3 = (int) SourceType.LogicIntermediateOutputs << 27;

            // Any slot other than slot 4 is encoded as the second gateway.
            var id2 = (slot == GatewaySlot.Slot4 ? 0 : 1) << 26;

            // Bit 25 marks a direct out ID, as in the other overload.
            var id2_2 = id3 | id2 | 0x2000000;

            // Discard the upper 7 bits.
            var id1 = connectedSubElement.ConnectId & 0x1FFFFFF;

            // The connect ID is masked to 25 bits, so its higher bits never reach the slot or
            // source type fields.
            return id2_2 | id1;
        }

        /// <summary>
        ///     Gets the logic PI based offset of the specified gateway based offset.
        /// </summary>
        /// <param name="gwBasedOffset">The offset based on the specified gateway.</param>
        /// <param name="isFirstGateway">
        ///     if set to <c>true</c> [is first gateway]; otherwise, <c>false</c>.
        /// </param>
        /// <returns>
        ///     The corresponding offset based on the logic PI, to access the PI directly.
        /// </returns>
        public static int GetOffset(int gwBasedOffset, bool isFirstGateway)
        {
            // The result is a bit offset: the 20 logic result bytes are 160 bits, so gateway bit 5
            // of the first gateway becomes bit 165.
            if (isFirstGateway)
            {
                return LogicResultsPI.NumberOfLogicResults*8 + gwBasedOffset;
            }

            // For the second gateway the first gateway's 400 bits are skipped too, so gateway bit
            // 5 becomes bit 565.
            return LogicResultsPI.NumberOfLogicResults*8 + NumberOfDirectOutsPerGateway*8 + gwBasedOffset;
        }

        /// <summary>
        ///     Gets the logic PI based offset of the specified gateway based offset.
        /// </summary>
        /// <param name="gwBasedOffset">The offset based on the specified gateway.</param>
        /// <param name="gateway">The gateway.</param>
        /// <returns>
        ///     The corresponding offset based on the logic PI, to access the PI directly.
        /// </returns>
        public static int GetOffset(int gwBasedOffset, IGatewayModule gateway)
        {
            // Which of the two direct out blocks is used depends only on the module address.
            var isFirstGateway = SbusInfo.IsFirstGateway(gateway.ModuleAddress);

            return GetOffset(gwBasedOffset, isFirstGateway);
        }

        /// <summary>
        /// Gets the logic PI based byte offset of the specified gateway based byte offset.
        /// </summary>
        /// <param name="gwBasedOffset">The offset based on the specified gateway.</param>
        /// <param name="isFirstGateway">if set to <c>true</c> [is first gateway].</param>
        /// <returns>
        /// The corresponding byte offset based on the logic PI, to access the PI directly.
        /// </returns>
        public static int GetByteOffset(int gwBasedOffset, bool isFirstGateway)
        {
            // Converts to bits and back, e.g. gateway byte 3 of the second gateway gives (160 +
            // 400 + 24) / 8 = 73.
            return GetOffset(gwBasedOffset * 8, isFirstGateway) / 8;
        }
    }
}
