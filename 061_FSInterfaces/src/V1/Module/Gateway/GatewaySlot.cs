/*
 * Two gateway slot values: Slot0 is 0 and Slot4 is 1, not 4.
 */
namespace FSInterfaces.V1.Module.Gateway
{
    public enum GatewaySlot
    {
        Slot0,
        Slot4,
    }
}
