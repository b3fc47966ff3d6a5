/*
 * Creates the parameter viewer view in the FunctionElementParameterView workspace when that
 * workspace exists, and registers the presenter as the work item's
 * IFunctionElementParameterViewerProvider so other code can push item lists to it. Registration
 * happens even without the workspace, in which case UpdateView does nothing because no view
 * exists. When the work item is disposed, the view is removed and the references are cleared.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.StreamViewer.PO;
using Dorreren.FE.StreamViewer.Provider;

namespace Dorreren.FE.StreamViewer.BL
{
    class FunctionElementParameterViewerPresenter : IFunctionElementParameterViewerProvider 
    {
        WorkItem _workItem;
        FunctionElementParameterViewerPo _elementParameterViewerPo;

        [InjectionConstructor]
        public FunctionElementParameterViewerPresenter([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            _workItem.Disposed += WorkItemDisposed;
            if (_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementParameterView))
            {
                _elementParameterViewerPo = _workItem.SmartParts.AddNew<FunctionElementParameterViewerPo>();
                _workItem.Workspaces[StreamViewerWorkspaces.FunctionElementParameterView].Show(_elementParameterViewerPo);                
            }

            _workItem.Services.Add(((IFunctionElementParameterViewerProvider) this));
        }

        void WorkItemDisposed(object sender, System.EventArgs e)
        {
            if (_workItem.SmartParts.ContainsObject(_elementParameterViewerPo))
                _workItem.SmartParts.Remove(_elementParameterViewerPo);

            _workItem = null;
            _elementParameterViewerPo = null;
        }
        
        /// <summary>
        /// Ignored once the work item has been disposed or if no view was created; otherwise the
        /// view updates from the given items.
        /// </summary>
        public void UpdateView(List<ConfigStreamItem> configStreamItems)
        {
            if (_elementParameterViewerPo != null)
                _elementParameterViewerPo.UpdateParamView(configStreamItems);
        }
    }
}
