/*
 * Exposes the sequence of channel parameter modes an endpoint supports.
 */
using System.Collections.Generic;
using FSInterfaces.V1.ChannelParameter;

namespace FSInterfaces.PrivateInterfaces.Module.ConnectableModule
{
    public interface IEndpointWithModeInfo2
    {
        IEnumerable<Mode> SupportedModes { get; }
    }
}
