/*
 * Lets presenters push a list of config stream items to the parameter view.
 */
using System.Collections.Generic;
using Dorreren.FE.ConfigStream;

namespace Dorreren.FE.StreamViewer.Provider
{
    interface IFunctionElementParameterViewerProvider
    {
        void UpdateView(List<ConfigStreamItem> configStreamItems);
    }
}
