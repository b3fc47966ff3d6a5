/*
 * Extends the module factory to create a module from a module type, revision and variant string.
 */
using FSInterfaces.V1.Module.Factory;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_9_0.Module.Factory
{
    public interface IModuleFactory2 : IModuleFactory
    {
        IModule CreateModule(IModuleType moduleType, ModuleRevision revision, string moduleVariant);
    }
}
