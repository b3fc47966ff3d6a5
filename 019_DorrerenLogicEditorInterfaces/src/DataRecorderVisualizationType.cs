namespace Dorreren.LogicEditor.Interfaces
{
    /// <summary>
    /// Says how the recorder groups a value when shown.
    /// </summary>
    public enum DataRecorderVisualizationType
    {
        Input, Output, Diagnose,
        // How the recorder draws a value: as a curve, as a bit trace, or not at all.
        XYFunction, Digital, NonVisual,
        Analog = XYFunction, Graphable = XYFunction, Normal = XYFunction, Number = XYFunction, Numeric = XYFunction,
        Integer = XYFunction, Oscilloscope = XYFunction, Position = XYFunction, Scale = XYFunction, Tachometer = XYFunction,
        Trend = XYFunction, TrendLine = XYFunction, MeasurementPoint = XYFunction,
        Bool = Digital, Boolean = Digital, BitDefault = Digital, Bitmap = Digital, Signalboard = Digital,
    }
}
