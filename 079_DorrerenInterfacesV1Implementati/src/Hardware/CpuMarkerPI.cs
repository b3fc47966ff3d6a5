using Dorreren.Interfaces.V1.Implementations.PI;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the CPU marker information of the technological safety controller PI.
    /// </summary>
    public static class CpuMarkerPI
    {
        /// <summary>
        /// Gets the bit ID of the bit located at the specified bit offset of the CPU marker PI.
        /// </summary>
        /// <param name="bitOffset">The bit offset.</param>
        /// <returns>The bit ID of the bit located at the specified bit offset of the CPU marker PI.</returns>
        public static int GetId(int bitOffset)
        {
            // Encodes the offset together with the CPU marker source type.
            return PIBitIdHelper.GetIdCore(bitOffset, SourceType.CpuMarkerPI);
        }
    }
}
