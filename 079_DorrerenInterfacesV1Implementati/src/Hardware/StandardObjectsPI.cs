using Dorreren.Interfaces.V1.Implementations.PI;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the standard object information of the technological safety controller PI.
    /// </summary>
    public static class StandardObjectsPI
    {
        /// <summary>
        /// Gets the PI ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <returns>The PI ID.</returns>
        public static int GetId(int id)
        {
            // The value is used as the offset part of the ID; the source type is the safety input
            // objects of SBus.
            return PIBitIdHelper.GetIdCore(id, SourceType.SafetyInputObjectsOfSbus);
        }
    }
}
