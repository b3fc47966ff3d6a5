/*
 * Holds one simulation template input or output by id and name, flagged by IsInput, with its text
 * form and a byte copy of a stream.
 */
namespace Dorreren.FE.Common.FE
{
    internal sealed class SimulationTemplateInOutObject : AppEditor.LogicEditor.Common.Simulation.ISimulationTemplateInOutObject
    {
        public SimulationTemplateInOutObject(int id, string name, bool isInput, System.IO.Stream value, string stringValue)
        {
            Id = id;
            Name = name;
            IsInput = isInput;
            StringValue = stringValue;
            // The array is sized from the stream's Length, so the stream must report a length, and
            // one Read call fills it.
            Value = new byte[value.Length];
            value.Read(Value, 0, (int)value.Length);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public bool IsInput { get; private set; }
        public string StringValue { get; private set; }
        public byte[] Value { get; private set; }
    }
}
