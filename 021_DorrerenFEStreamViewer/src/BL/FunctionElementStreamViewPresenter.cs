/*
 * Creates the byte stream view in the FunctionElementStreamView workspace when present, loads it
 * with the sequence bytes from IDorrerenConfigStreamProvider, and registers the presenter as the
 * work item's IFunctionElementStreamViewProvider. Callers then highlight bytes through MarkBytes
 * and MarkFunctionElementRange, which forward to the view. When the work item is disposed, the
 * view is removed and the references are cleared, after which both mark methods do nothing.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.FE.StreamViewer.PO;
using Dorreren.FE.StreamViewer.Provider;

namespace Dorreren.FE.StreamViewer.BL
{
    class FunctionElementStreamViewPresenter : IFunctionElementStreamViewProvider 
    {
        WorkItem _workItem;
        FunctionElementStreamViewPo _elementStreamViewPo;
        
        [InjectionConstructor]
        public FunctionElementStreamViewPresenter([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            _workItem.Disposed += WorkItemDisposed;
            if (_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementStreamView))
            {
                _elementStreamViewPo = _workItem.SmartParts.AddNew<FunctionElementStreamViewPo>();                
                _workItem.Workspaces[StreamViewerWorkspaces.FunctionElementStreamView].Show(_elementStreamViewPo);

                IDorrerenConfigStreamProvider nessyConfigStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider >();
                // The view's DrawStream setter throws ArgumentNullException on null, so the
                // provider's byte array must already be set when this presenter is built.
                if (nessyConfigStreamProvider != null)
                    _elementStreamViewPo.DrawStream = nessyConfigStreamProvider.DorrerenSequenceByteArray;
            }

            _workItem.Services.Add(((IFunctionElementStreamViewProvider)this));
        }

        void WorkItemDisposed(object sender, System.EventArgs e)
        {
            if (_workItem.SmartParts.ContainsObject(_elementStreamViewPo))
                _workItem.SmartParts.Remove(_elementStreamViewPo);

            _workItem = null;
            _elementStreamViewPo = null;
        }

        public void MarkBytes(IList<MarkByte> markBytes)
        {
            if (_elementStreamViewPo != null)
                _elementStreamViewPo.MarkBytes = markBytes;
        }

        /// <summary>
        /// Sets the single range the view shows in green, while MarkBytes sets the bold blue marks;
        /// blue wins where both cover a byte.
        /// </summary>
        public void MarkFunctionElementRange(MarkByte markFeRange)
        {
            if (_elementStreamViewPo != null)
                _elementStreamViewPo.MarkByteRange = markFeRange;
        }
    }
}
