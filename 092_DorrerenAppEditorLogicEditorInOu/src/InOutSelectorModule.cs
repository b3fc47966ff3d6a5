/*
 * Sets up the logic editor's input and output selector trees. The constructor creates a child work
 * item under the injected logic editor work item. When the main-frame-created event arrives, two
 * trees are created as smart parts of that child and shown in two named workspaces of the parent.
 * When the child work item is disposed, the trees are torn down and the module lets go of both
 * work items.
 */
using System;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.InOutSelector.PO;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.InOutSelector
{
    public class InOutSelectorModule
    {
        private LogicEditorWorkItem _parentWorkItem = null;
        private LogicEditorWorkItem _workItem = null;
        private InOutSelectorUltraTreePO _inPO = null;
        private InOutSelectorUltraTreePO _outPO = null;
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(InOutSelectorModule));

        [InjectionConstructor]
        public InOutSelectorModule([ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            _parentWorkItem = parentWorkItem;
            // The child is keyed by this module's full type name, so the trees created later
            // belong to it and are removed together with it.
            _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(GetType().FullName);
            _workItem.Disposed += new EventHandler(_workItem_Disposed);
        }

        /// <summary>
        /// Runs when the child work item is disposed. Each tree is removed from the smart parts
        /// only if it is still registered, then disposed. After that the child is taken out of the
        /// parent's work items, and both references are cleared.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
            _workItem.Disposed -= new EventHandler(_workItem_Disposed);

            if (_inPO != null)
            {
                if (_workItem.SmartParts.ContainsObject(_inPO))
                    _workItem.SmartParts.Remove(_inPO);
                _inPO.Dispose();
                _inPO = null;
            }

            if (_outPO != null)
            {
                if (_workItem.SmartParts.ContainsObject(_outPO))
                    _workItem.SmartParts.Remove(_outPO);
                _outPO.Dispose();
                _outPO = null;
            }

            _parentWorkItem.WorkItems.Remove(_workItem);
            _workItem = null;
            _parentWorkItem = null;
        }

        [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
        public void LogicEditorMainFrameCreated(object sender, DataEventArgs<string> e)
        {
            try
            {
                // The two trees are the same control type and differ only in the classification
                // set through TreeType.
                _inPO = _workItem.SmartParts.AddNew<InOutSelectorUltraTreePO>();
                _inPO.TreeType = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ProcessImageBit.ClassificationInput;

                _outPO = _workItem.SmartParts.AddNew<InOutSelectorUltraTreePO>();
                _outPO.TreeType = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ProcessImageBit.ClassificationOutput;

                // The workspaces are looked up on the parent, not the child. So the views show in
                // the parent's layout while the child work item owns them.
                _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.InputSelector"].Show(_inPO);
                _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.OutputSelector"].Show(_outPO);
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message, ex);
                MBox.Error(UIContext.MainWindow, (ex.InnerException ?? ex).Message);
                throw;
            }
        }

    }
}
