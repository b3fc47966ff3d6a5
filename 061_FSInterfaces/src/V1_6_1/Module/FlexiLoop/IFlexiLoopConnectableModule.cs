/*
 * Extends connectable modules with FlexiLoop wiring: a map from endpoints to sub-elements for one
 * connection, and a call that connects a sub-element at an endpoint.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
    public interface IFlexiLoopConnectableModule : IConnectableModule
    {
        IDictionary<ConnectionEndpoint, ISubElement> GetConnectMapping(FlexiLoopConnection flexiLoopConnectInfo);
        void Connect(ISubElement subElem, ConnectionEndpoint endpoint, FlexiLoopConnection connectInfo);
    }
}
