/*
 * Attaches a function block selector view to the logic editor once its main frame exists. The
 * constructor links to the injected parent work item and creates a child one. The main frame event
 * builds, shows and registers the view, and the parent's disposal undoes these links.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;

using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

using Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.FunctionBlockSelector.PO;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockSelector
{
    public class FunctionBlockSelectorModule
    {
        private LogicEditorWorkItem _parentWorkItem = null;
        private LogicEditorWorkItem _workItem = null;
        private FunctionBlockSelectorPO _po = null;
        #region Constructors

        [InjectionConstructor]
        public FunctionBlockSelectorModule(
            [ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            _parentWorkItem = parentWorkItem;
            _parentWorkItem.Disposed += _parentWorkItem_Disposed;
            // The child work item is keyed by this class's full type name.
            _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(GetType().FullName);
        }

        void _parentWorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
            _parentWorkItem.Disposed -= this._parentWorkItem_Disposed;

            // Removal runs only when a view was built and the child work item holds it; the fields
            // are cleared either way.
            if (_po != null && _workItem.SmartParts.ContainsObject(_po))
            {
                _workItem.SmartParts.Remove(_po);
                _workItem.Services.Remove<IFunctionBlockSelectorUiController>();
            }
            _workItem = null;
            _parentWorkItem = null;
        }

        #endregion

        #region DorrerenEvents Event Handlers


        [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
        public void LogicEditorMainFrameCreated(object sender, DataEventArgs<string> e)
        {
            try
            {
                // The view is created in the parent work item's smart parts and kept in _po for
                // later teardown.
                _po = _parentWorkItem.SmartParts.AddNew<FunctionBlockSelectorPO>();


                // Presence is checked on the child work item, but the view is shown in and
                // registered with the parent's workspace and services.
                if (_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.FunctionBlockSelector"))
                {
                    _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.FunctionBlockSelector"].Show(_po);
                    _parentWorkItem.Services.Add<IFunctionBlockSelectorUiController>(_po);
                }
            }
            catch (Exception ex)
            {
                // Shows the message over the main window, then rethrows so callers still see the
                // failure.
                MessageBox.Show(UIContext.MainWindow, ex.Message);
                throw;
            }
        }

        #endregion
    }
}
