/*
 * Maps each ChannelParameterId to at most one parameter of the channel.
 */
using System.Collections.Generic;

namespace FSInterfaces.V1.ChannelParameter
{
    public interface IChannelParamContainer
    {
        IDictionary<ChannelParameterId, IChannelParameter> Parameters { get; }
    }
}
