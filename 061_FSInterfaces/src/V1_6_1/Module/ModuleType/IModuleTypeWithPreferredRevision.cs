/*
 * Extends the second module type interface with a preferred module revision.
 */
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1_4_0.Module.ModuleType;

namespace FSInterfaces.V1_6_1.Module.ModuleType
{
    public interface IModuleTypeWithPreferredRevision : IModuleType2
    {
        ModuleRevision PreferredRevision { get; }
    }
}
