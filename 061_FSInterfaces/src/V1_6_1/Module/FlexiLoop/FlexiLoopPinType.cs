/*
 * Enumerates FlexiLoop pin kinds: a safety pin plus data input and output pins.
 */
namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
    public enum FlexiLoopPinType
    {
        SafetyPin = 0,
        DataInputPin = 1,
        DataOutputPin = 2
    }
}
