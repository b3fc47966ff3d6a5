using System;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the safety object information of the technological safety controller PI.
    /// </summary>
    public static class SafetyObjectsPI
    {
        /// <summary>
        /// Gets the PI ID.
        /// </summary>
        /// <param name="connectedSubElement">The connected sub element.</param>
        /// <returns>The PI ID.</returns>
        public static int GetId(ISubElement connectedSubElement)
        {
            if (connectedSubElement == null)
            {
                // Unlike the other helpers here, a null sub element is rejected explicitly.
                throw new ArgumentNullException("connectedSubElement");
            }

            return GetId(connectedSubElement.ConnectId);
        }

        /// <summary>
        /// Gets the PI ID.
        /// </summary>
        /// <param name="subElementConnectId">The sub element's Id.</param>
        /// <returns>The PI ID.</returns>
        public static int GetId(int subElementConnectId)
        {
            // The source type is the standard input objects of SBus; the connect ID supplies the
            // offset part.
            return PIBitIdHelper.GetIdCore(subElementConnectId, SourceType.StandardInputObjectsOfSbus);
        }
    }
}
