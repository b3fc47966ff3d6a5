/*
 * Refreshes simulated process data and notifies subscribers with the data as a raw byte array.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public delegate void ProcessDataChangedEventHandler(byte[] processData);

    public interface ISimulationProvider
    {
        event ProcessDataChangedEventHandler ProcessDataChanged;
        void UpdateProcessData();
    }
}
