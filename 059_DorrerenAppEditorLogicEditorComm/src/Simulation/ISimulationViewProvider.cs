/*
 * Refreshes the simulation control view in one call.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public interface ISimulationViewProvider
    {
        void UpdateSimulationControlView();
    }
}
