using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage
{
    /// <summary>
    /// Module class for the input/ output summary page module.
    /// </summary>
    public class InputOutputSummmaryPageModule
    {
        #region Variables

        /// <summary>
        /// the reference on the parent work item
        /// </summary>
        LogicEditorWorkItem _parentWorkItem;

        /// <summary>
        /// the reference on the module work item
        /// </summary>
        LogicEditorWorkItem _workItem;

        /// <summary>
        /// the reference on the presenter object
        /// </summary>
        InputOutputSummaryPagePO _po;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InputOutputSummmaryPageModule"/> class.
        /// </summary>
        /// <param name="parentWorkItem">The parent work item.</param>
        [InjectionConstructor]
        public InputOutputSummmaryPageModule(
            [ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            // The handler lets this module tear down its own child work item and presenter when
            // the parent goes away, so nothing keeps them alive afterwards.
            _parentWorkItem = parentWorkItem;
            _parentWorkItem.Disposed += new EventHandler(_parentWorkItem_Disposed);
            // The child work item is keyed by this type's full name, so one module instance owns
            // one child work item under the parent.
            _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(this.GetType().FullName);
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles the Disposed event of the _parentWorkItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void _parentWorkItem_Disposed(object sender, EventArgs e)
        {
            // Removes this module from the main-frame-created topic before the references below
            // are cleared, so a late event cannot reach a module whose work items are gone.
            _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
            _parentWorkItem.Disposed -= _parentWorkItem_Disposed;
            // The presenter exists only if the main frame event fired and the workspace was
            // present; otherwise there is nothing to remove.
            if (_po != null && _workItem.SmartParts.ContainsObject(_po))
            {
                _workItem.SmartParts.Remove(_po);
            }
            _parentWorkItem.WorkItems.Remove(_workItem);
            _workItem = null;
            _parentWorkItem = null;
            _po = null;
        }

        /// <summary>
        /// Logics the editor main frame created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.Utility.DataEventArgs&lt;System.String&gt;"/> instance containing the event data.</param>
        [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
        public void LogicEditorMainFrameCreated(object sender, DataEventArgs<string> e)
        {
            try
            {
                // The page is created only when the parent offers this workspace; without it the
                // event is ignored and no presenter exists.
                if (_parentWorkItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.InputOutputSummaryPage"))
                {
                    _po = _workItem.SmartParts.AddNew<InputOutputSummaryPagePO>();
                    _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.InputOutputSummaryPage"].Show(_po);
                }
            }
            catch (Exception x)
            {
                // The message is shown to the user, then the exception is rethrown so the event's
                // publisher still sees the failure.
                MessageBox.Show(x.Message);
                throw;
            }
        }

        #endregion
    }
}
