/*
 * Adds a readable and writable current value of type T to a channel parameter.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public interface IBaseValueChannelParameter<T> : IChannelParameter
    {
        T CurrentValue { get; set; }
    }
}
