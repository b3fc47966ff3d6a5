namespace FSInterfaces.V1.Module.ModuleType
{
    /// <summary>
    /// The type of a module.
    /// </summary>
    public interface IModuleType
    {
        ModuleClassification Classification { get; }
    }
}
