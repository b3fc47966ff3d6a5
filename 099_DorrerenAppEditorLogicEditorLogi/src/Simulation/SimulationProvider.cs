/*
 * On demand, fetches the diagnosis stream with Keil alignment from the work item's
 * IDorrerenConfigStreamProvider service and passes the buffer to ProcessDataChanged subscribers.
 * Without a work item or that service, it returns without raising the event.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.FE.Data;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Simulation
{
    internal class SimulationProvider : ISimulationProvider
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public SimulationProvider([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
        }

        public event ProcessDataChangedEventHandler ProcessDataChanged;

        public void UpdateProcessData()
        {
            if (_workItem == null)
                return;

            var dorrerenConfigStreamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
            if (dorrerenConfigStreamProvider == null)
                return;

            var buffer = dorrerenConfigStreamProvider.GetDorrerenDiagnosisStream(Alignment.Keil);

            // The buffer is passed on exactly as the stream provider returned it.
            ProcessDataChanged?.Invoke(buffer);
        }
    }
}
