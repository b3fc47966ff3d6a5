/*
 * Builds a cause-and-effect matrix view and its control panel under a parent logic-editor work
 * item. Construction creates a child work item and hooks the parent's disposal. When the main
 * frame is reported created, the view and, if its workspace exists, the panel are shown in named
 * workspaces. On parent disposal, everything is unhooked and released.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.CauseEffectMatrix
{
    public class CauseEffectPageModule
    {
        private LogicEditorWorkItem _parentWorkItem;
        /// <summary>
        /// Child work item owns every smart part this module creates, so removing it from the
        /// parent detaches them all at once.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private CauseEffectMatrixPO _po;
        private CauseEffectMatrixControlPanelPO _matrixControlPanel;

        [InjectionConstructor]
        public CauseEffectPageModule(
            [ServiceDependency] LogicEditorWorkItem parentWorkItem
        )
        {
            _parentWorkItem = parentWorkItem;
            _parentWorkItem.Disposed += _parentWorkItem_Disposed;

            // The child is registered under this type's full name as its ID.
            _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(GetType().FullName);
        }

        private void _parentWorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");

            // Detaching the handler drops the parent's event reference to this module, letting it
            // be collected.
            _parentWorkItem.Disposed -= _parentWorkItem_Disposed;

            // Either field stays null if the frame event never fired or its workspace was missing,
            // hence the null checks before removal.
            if (_po != null && _workItem.SmartParts.ContainsObject(_po))
            {
                _workItem.SmartParts.Remove(_po);
            }

            if (_matrixControlPanel != null && _workItem.SmartParts.ContainsObject(_matrixControlPanel))
            {
                _workItem.SmartParts.Remove(_matrixControlPanel);
            }

            _parentWorkItem.WorkItems.Remove(_workItem);
            _workItem = null;
            _parentWorkItem = null;
            _po = null;
            _matrixControlPanel = null;
        }

        [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
        public void LogicEditorMainFrameCreated(object sender, DataEventArgs<string> e)
        {
            try
            {
                // Without this workspace nothing is created, so both fields stay null until
                // disposal.
                if (_parentWorkItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.CauseEffectMatrix"))
                {
                    _po = _workItem.SmartParts.AddNew<CauseEffectMatrixPO>();
                    _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.CauseEffectMatrix"].Show(_po);

                    if (_parentWorkItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.CauseEffectMatrixControlPanel"))
                    {
                        // The panel receives the matrix view, so it can only be built after the
                        // view exists.
                        _matrixControlPanel = new CauseEffectMatrixControlPanelPO(_workItem, _po);
                        _workItem.SmartParts.Add(_matrixControlPanel);
                        _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.CauseEffectMatrixControlPanel"].Show(_matrixControlPanel);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                // A bare rethrow keeps the original stack trace after the message is shown.
                throw;
            }
        }
    }
}
