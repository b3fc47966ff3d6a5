using Dorreren.ResourceManagement;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the visualization input RI block information of the technological safety controller PI.
    /// </summary>
    public static class VisualizationInputPI
    {
        /// <summary>
        /// Gets the PI ID of the specified bit offset.
        /// </summary>
        /// <param name="bitOffset">The bit offset.</param>
        /// <returns>The PI ID of the specified bit offset.</returns>
        public static int GetId(int bitOffset)
        {
            // Encodes the offset together with the visualization input source type.
            return PIBitIdHelper.GetIdCore(bitOffset, SourceType.VisualizationInputRIBlock);
        }
    }
}
