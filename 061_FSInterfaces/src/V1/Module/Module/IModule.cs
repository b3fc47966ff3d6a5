using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.TagName;

namespace FSInterfaces.V1.Module.Module
{
    /// <summary>
    /// A module of the station (head, I/O, gateway, relay...).
    /// </summary>
    public interface IModule
    {
        IModuleType Type { get; }

        /// <summary>
        /// The address of the module on the bus; the head has address 0.
        /// </summary>
        byte ModuleAddress { get; }

        IModuleUIInfo UIInfo { get; }

        IModuleTagName TagName { get; }
    }
}
