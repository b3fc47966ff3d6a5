using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockGroup
{
    /// <summary>
    /// Module in the logic editor to manage Fb Groups.
    /// </summary>
    public class FunctionBlockGroupModule
    {
        #region Private Fields
        /// <summary>
        /// The logic editor work item.
        /// </summary>
        private LogicEditorWorkItem _parentWorkItem = null;

        /// <summary>
        /// The module's own work item below the logic editor's work item.
        /// </summary>
        private LogicEditorWorkItem _workItem = null;

        /// <summary>
        /// The editing tree of the tool box.
        /// </summary>
        private GroupedFunctionBlockEditingTree _po = null;
        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBlockGroupModule"/> class.
        /// </summary>
        /// <param name="parentWorkItem">The logic editor's work item.</param>
        [Microsoft.Practices.ObjectBuilder.InjectionConstructor]
        public FunctionBlockGroupModule([ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            _parentWorkItem = parentWorkItem;

            // The module has no Dispose of its own, so it is cleaned up when the logic editor's
            // work item is disposed.
            _parentWorkItem.Disposed += new System.EventHandler(this._parentWorkItem_Disposed);

            // The child work item is keyed by this type's full name, so only one such module fits
            // under a parent.
            _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(this.GetType().FullName);

            // Create and show the editing tree.
            _po = _workItem.SmartParts.AddNew<GroupedFunctionBlockEditingTree>();
            // The workspace must already be registered under this name on the parent work item;
            // the indexer does not create it.
            _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.FunctionBlockGroupConfigurationWindow"].Show(_po);
        }
        #endregion Public Constructor

        #region Private Methods

        /// <summary>
        /// Disposes the <see cref="_workItem"/> when <see cref="_parentWorkItem"/>
        /// gets disposed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void _parentWorkItem_Disposed(object sender, System.EventArgs e)
        {
            // Unsubscribing first lets the parent release this module and stops the handler from
            // running twice.
            _parentWorkItem.Disposed -= new System.EventHandler(this._parentWorkItem_Disposed);

            // The editing tree is removed before its work item is taken out of the parent, so it
            // is not left registered in a removed work item.
            if (  _po != null
               && _workItem.SmartParts.ContainsObject(_po))
            {
                _workItem.SmartParts.Remove(_po);
            }
            _parentWorkItem.WorkItems.Remove(_workItem);

            // Clearing the references lets the module, the editing tree and both work items be
            // collected.
            _po = null;
            _workItem = null;
            _parentWorkItem = null;
        }

        #endregion Private Methods
    }
}
