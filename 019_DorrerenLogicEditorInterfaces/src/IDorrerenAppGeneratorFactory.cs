/*
 * Creates an app generator from an external element provider and a list of supportedEasyApps
 * names.
 */
using System.Collections.Generic;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDorrerenAppGeneratorFactory
    {
        IDorrerenAppGenerator Create(IExternalFEProvider externalFEProvider, IList<string> supportedEasyApps);
    }
}
