/*
 * Extends the module config page factory to build config pages for a connection endpoint from both
 * the original and a cloned sub-element.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConfigPages;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_6_1.Module.ConfigPages
{
    public interface IModuleConfigPageFactory2 : IModuleConfigPageFactory
    {

        IEnumerable<IConfigPage> CreateConfigPages(ConnectionEndpoint endpoint, ISubElement originalSubElement, ISubElement clonedSubElement);
    }
}
