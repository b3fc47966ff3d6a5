/*
 * Adds settable lower and upper bounds to a parameter that has a default value.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public interface IMinMaxChannelParameter<T> : IValueChannelParameter<T>
    {
        T MinValue { get; set; }
        T MaxValue { get; set; }
    }
}
