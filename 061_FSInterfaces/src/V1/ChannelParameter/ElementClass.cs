/*
 * Classifies a channel as input or output; Input is zero, the default.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public enum ElementClass
    {
        Input,
        Output,
    }
}
