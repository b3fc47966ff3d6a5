using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// The data of one module as read from (or written to) the device.
    /// </summary>
    public interface IModuleData
    {
        ModuleClassification Classification { get; }
        bool IsDefined { get; }
    }
}
