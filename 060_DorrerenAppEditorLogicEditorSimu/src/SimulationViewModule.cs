/*
 * Attaches a simulation view to a logic editor work item. When the main frame creation event
 * arrives, it creates the view, registers it as the simulation view provider service and shows it
 * in the simulation control workspace. When the parent work item is disposed, it removes that
 * service and releases its reference to the parent.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;

namespace Dorreren.AppEditor.LogicEditor.SimulationView
{
    public class SimulationViewModule
    {
        private LogicEditorWorkItem _parentWorkItem;
        
        private SimulationControlPO _simulationControlPO;

        [InjectionConstructor]
        public SimulationViewModule(
            [ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            _parentWorkItem = parentWorkItem;
            // This subscription tells the module when the parent is disposed, and the handler
            // removes it again so the parent keeps no link back to the module.
            _parentWorkItem.Disposed += ParentWorkItemDisposed;
        }


        private void ParentWorkItemDisposed(object sender, EventArgs e)
        {
            _parentWorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
            _parentWorkItem.Disposed -= ParentWorkItemDisposed;
            _parentWorkItem.Services.Remove<ISimulationViewProvider>();
            _parentWorkItem = null;
        }

        /// <summary>
        /// Logic Editor MainFrame has been created.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
        public void LogicEditorMainFrameCreatedHandler(object sender, EventArgs e)
        {
            try
            {
                // CreateNew builds the view through the work item, which supplies the work item
                // and block list provider dependencies that the view's constructor declares.
                _simulationControlPO = _parentWorkItem.CreateNew<SimulationControlPO>();

                _parentWorkItem.Services.Add<ISimulationViewProvider>(_simulationControlPO);
                _parentWorkItem.Workspaces[LogicEditorWorkspaces.SimulationControl].Show(_simulationControlPO);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
