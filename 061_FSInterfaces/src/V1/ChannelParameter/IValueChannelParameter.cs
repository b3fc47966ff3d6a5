/*
 * Extends a current-value parameter with a settable default of the same type T.
 */
namespace FSInterfaces.V1.ChannelParameter
{
    public interface IValueChannelParameter<T> : IBaseValueChannelParameter<T>
    {
        T DefaultValue { get; set; }
    }
}
