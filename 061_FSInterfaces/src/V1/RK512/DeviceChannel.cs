/*
 * Enumeration with no named members; default(DeviceChannel) is the unnamed value 0.
 */
namespace FSInterfaces.V1.RK512
{
    public enum DeviceChannel
    {
    }
}
