namespace FSInterfaces.V1.ChannelParameter
{
    /// <summary>
    /// The discrepancy time of a dual channel input; erroneous when it lies below the minimum the provider allows.
    /// </summary>
    public interface IDiscrepancyTimeParameter : IMinMaxChannelParameter<int>
    {
        bool IsErroneous { get; }
        string ErrorMessage { get; }
        void SetMinValueProvider(IDiscrepancyTimeMinValueProvider provider);
    }
}
