/*
 * Lists four signal point kinds, None 0 through Diagnose 3; the other names are aliases equal to
 * these.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Signal
{
    public enum SignalPointTypes
    {
        None,
        Standard,
        Safety,
        Diagnose,
        Unknown = None, Software = Standard, Hardware = Safety, Simulation = Diagnose, Diagnosis = Diagnose,
    }
}
