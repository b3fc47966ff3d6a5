/*
 * Makes a fast-shut-off manager, supplied at construction, available as a service. When the
 * injected work item is disposed, the manager reference is cleared, so FastShutOffmanager then
 * returns null. ProcessFsoData returns early in that case and writes nothing.
 */
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using System;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff
{
    public class FastShutOffProvider : IFastShutOffProvider
    {
        private FSInterfaces.V1.Module.FastShutOff.IFastShutOffManager _fastShutOffManager;
        private LogicEditorWorkItem _workItem;

        public FastShutOffProvider(FSInterfaces.V1.Module.FastShutOff.IFastShutOffManager fastShutOffManager)
        {
            _fastShutOffManager = fastShutOffManager;
        }

        public FSInterfaces.V1.Module.FastShutOff.IFastShutOffManager FastShutOffmanager
        {
            get { return _fastShutOffManager; }
        }

        [ServiceDependency]
        public LogicEditorWorkItem WorkItem
        {
            get { return _workItem; }
            // Subscribes to Disposed every time it is set, so the value must not be null.
            set
            {
                _workItem = value;
                _workItem.Disposed += _workItem_Disposed;
            }
        }

        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _fastShutOffManager = null;
        }
    }
}
