using Dorreren.Interfaces.V1.Implementations.PI;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the gateway object information of the technological safety controller PI.
    /// </summary>
    public static class GatewayObjectsPI
    {
        /// <summary>
        ///   Represents the number of PI bytes used by GW objects.
        /// </summary>
        public static readonly int PIByteCount = 50;
        /// <summary>
        ///   Represents the number of PI bits used by GW objects.
        /// </summary>
        public static readonly int PIBitCount = 400;

        /// <summary>
        /// Gets the PI ID.
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <param name="isInput">if set to <c>true</c>, this method is called for an Input, otherwise for an Output.</param>
        /// <returns>
        /// The PI ID.
        /// </returns>
        public static int GetId(GatewaySlot slot, int bitOffset, bool isInput)
        {
            int id3;

            // Both inputs and outputs use the gateway 1 source types; the slot bit below tells the
            // two gateways apart.
            if (isInput)
            {
                id3 = (int)SourceType.InputObjectOfGateway1OnSbusPlus;
            }
            else
            {
                id3 = (int)SourceType.OutputObjectOfGateway1OnSbusPlus;
            }

            // The source type occupies bits 27 and up.
            id3 <<= 27;

            // Bit 26 is set for any gateway not in slot 4.
            var id2 = (slot == GatewaySlot.Slot4 ? 0 : 1) << 26;

            id3 |= id2;

            // Discard the upper 6 bits.
            var id1 = bitOffset & 0x3FFFFFF;

            id3 |= id1;

            return id3;
        }

        /// <summary>
        ///     Gets the bit ID of the signals gateway.
        /// </summary>
        /// <param name="slot">The slot of the gateway.</param>
        /// <param name="connectedSubElement">
        ///     The signaling device (or "sub element") which is connected
        ///     to the gateway.
        /// </param>
        /// <returns>
        ///     The bit ID.
        /// </returns>
        public static int GetId(GatewaySlot slot, ISubElement connectedSubElement)
        {
            var id3 = (int) SourceType.InputObjectOfGateway1OnSbusPlus << 27;

            var id2 = (slot == GatewaySlot.Slot4 ? 0 : 1) << 26;

            var id3_2 = id3 | id2;

            // Discard the upper 6 bits.
            var id1 = connectedSubElement.ConnectId & 0x3FFFFFF;

            return id3_2 | id1;
        }
    }
}
