namespace Dorreren.LogicEditor.Interfaces
{
    /// <summary>
    /// Says which kind of data a recorded value comes from.
    /// </summary>
    public enum DataRecorderValueType
    {
        Process, Diagnose, Input,
        // Other spellings used by the host and the function elements: a value of the element's outputs (the
        // process data), of its diagnosis space, or of an input (read from the output it is wired to).
        Output = Process, OutputValue = Process, FEValue = Process, Element = Process, Value = Process, Classic = Process,
        Measurement = Process, InstanceData = Process, BaseValueType = Process, Bool = Process, Int32 = Process,
        Diag = Diagnose, DiagSpace = Diagnose, Diagspace = Diagnose, Feedback = Diagnose, Float = Diagnose, SeriesInput = Diagnose,
        Referenced = Input,
    }
}
