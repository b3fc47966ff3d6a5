using FSInterfaces.V1.PI;
using Dorreren.ResourceManagement;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the teaching process information of the technological safety controller PI.
    /// </summary>
    public static class TeachingProcessPI
    {
        /// <summary>
        /// Gets the bit ID of the bit located at the specified bit offset of the teaching process PI.
        /// </summary>
        /// <param name="bitOffset">The bit offset.</param>
        /// <returns>The bit ID of the bit located at the specified bit offset of the teaching process PI.</returns>
        public static int GetId(int bitOffset)
        {
            // Encodes the offset together with the teaching process source type.
            return PIBitIdHelper.GetIdCore(bitOffset, SourceType.TeachingProcessPI);
        }
    }
}
