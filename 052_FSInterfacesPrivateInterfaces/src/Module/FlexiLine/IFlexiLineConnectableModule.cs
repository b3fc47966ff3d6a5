/*
 * Extends a connectable module with connecting a sub-element to an endpoint using FlexiLine
 * connection info. It can also query the endpoint-to-sub-element mapping for that info.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.PrivateInterfaces.Module.FlexiLine
{
    public interface IFlexiLineConnectableModule : IConnectableModule
    {
        void Connect(ISubElement subElem, ConnectionEndpoint endpoint, FlexiLineConnection connectInfo);
        IDictionary<ConnectionEndpoint, ISubElement> GetConnectMapping(FlexiLineConnection connectInfo);
    }
}
