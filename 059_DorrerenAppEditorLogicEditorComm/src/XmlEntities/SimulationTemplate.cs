// Written from its caller (099 SimulationTemplateProvider): the lost XML entities of a recorded simulation template.
namespace Dorreren.AppEditor.LogicEditor.SimulationTemplateXmlEntities
{
    public class DorrerenSimulationTemplate
    {
        public SimulationStepT[] SimulationStep { get; set; }
    }

    /// <summary>
    /// The values that changed at one time stamp (all values at the first step).
    /// </summary>
    public class SimulationStepT
    {
        public ulong TimeStamp { get; set; }

        public ValueSignatureT[] StepValues { get; set; }
    }

    /// <summary>
    /// The values of one in/out signature id.
    /// </summary>
    public class ValueSignatureT
    {
        public int ValueID { get; set; }

        public ValueT[] DorrerenValue { get; set; }
    }

    public class ValueT
    {
        public int Id { get; set; }

        public string ValueName { get; set; }

        public byte[] Value { get; set; }
    }
}
