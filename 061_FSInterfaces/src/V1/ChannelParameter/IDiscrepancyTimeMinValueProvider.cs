namespace FSInterfaces.V1.ChannelParameter
{
    public interface IDiscrepancyTimeMinValueProvider
    {
        /// <summary>
        /// Returns the minimum discrepancy time allowed for the parameter, or null when there is none.
        /// </summary>
        int? GetMinimumAllowedValue(IDiscrepancyTimeParameter parameter);
    }
}
