/*
 * Callback pair notified when a module carrying function blocks is added or removed.
 */
using FSInterfaces.V1_5_0.Module.FunctionBlocks;

namespace FSInterfaces.PrivateInterfaces.Logic
{
    public interface IExternalFunctionBlocks
    {
        void OnModuleAdded(IModuleWithFBs moduleWithFBs);
        void OnModuleRemoved(IModuleWithFBs moduleWithFBs);
    }
}
