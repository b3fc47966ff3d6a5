/*
 * Three states of a switchable test output; DontCare is zero, the default value.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public enum SwitchableTestOutputValue
    {
        DontCare,
        OutputTested,
        OutputNotTested,
    }
}
