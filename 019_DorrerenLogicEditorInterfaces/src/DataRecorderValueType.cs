namespace Dorreren.LogicEditor.Interfaces
{
    /// <summary>
    /// Says which kind of data a recorded value comes from.
    /// </summary>
    public enum DataRecorderValueType
    {
        Process, Diagnose, Input
    }
}
