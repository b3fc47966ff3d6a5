using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1.Module.Gateway
{
    /// <summary>
    /// A gateway module, plugged into one of the gateway slots of a head.
    /// </summary>
    public interface IGatewayModule : IBackplaneModule
    {
        GatewaySlot Slot { get; }
        IHeadModule Head { get; }
    }
}
