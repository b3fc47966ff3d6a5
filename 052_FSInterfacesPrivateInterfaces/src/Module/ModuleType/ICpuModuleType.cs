/*
 * Extends the module type contract with a check that decides, from a module revision and module
 * data, whether a module is incompatible.
 */
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.Module.Online;
using FSInterfaces.V1_4_0.Module.ModuleType;

namespace FSInterfaces.PrivateInterfaces.Module.ModuleType
{
   public interface ICpuModuleType : IModuleType2
   {
      bool IsIncompatibleModule( ModuleRevision revision, IModuleData moduleData );
   }
}
