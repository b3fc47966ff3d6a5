namespace Dorreren.LogicEditor.Interfaces
{
    /// <summary>
    /// Says how the recorder groups a value when shown.
    /// </summary>
    public enum DataRecorderVisualizationType
    {
        Input, Output, Diagnose
    }
}
