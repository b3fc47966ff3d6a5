/*
 * Enumerates encoder splitter box choices; NoSplitterBox is value zero and so the default.
 */
using FSInterfaces.V1_6_1.ChannelParameter;

namespace FSInterfaces.V1_6_1.Element
{
    public enum EncoderSplitterBox
    {
        NoSplitterBox,
        SplitId0,
    }
}
