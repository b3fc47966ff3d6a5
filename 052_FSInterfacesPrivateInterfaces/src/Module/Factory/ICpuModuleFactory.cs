/*
 * Extends the module factory with creating a module of a given type from scanned block contents
 * keyed by integer.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.Factory;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.PrivateInterfaces.Module.Factory
{
    public interface ICpuModuleFactory : IModuleFactory
    {
        IModule CreateModuleForScan(IModuleType type, IDictionary<int, byte[]> scannedBlockContents);
    }
}
