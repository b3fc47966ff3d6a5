namespace FSInterfaces.V1_9_0.Module.ModuleType
{
    /// <summary>
    /// Bus power consumption factor. Will be used for EFI-slave for calculating total power consumption. 
    /// </summary>
    public interface IModuleTypeBusPowerConsumption
    {
        /// <summary>
        /// Gets the power consumption factor of the module type.
        /// </summary>
        int PowerConsumptionFactor { get; }
    }
}
