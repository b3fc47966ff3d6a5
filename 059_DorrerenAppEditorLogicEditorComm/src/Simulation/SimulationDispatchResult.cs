/*
 * Has only two values, DispatchedNothing 0 and DispatchedOutput 1; every other name is an alias,
 * so NotDispatched == Nothing and Dispatched == EdButtonPressed.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public enum SimulationDispatchResult
    {
        DispatchedNothing,

        DispatchedOutput,
        Nothing = DispatchedNothing, NotDispatched = DispatchedNothing, FurtherProcessingNeccessary = DispatchedNothing,
        Dispatched = DispatchedOutput, EdButtonPressed = DispatchedOutput,
    }
}
