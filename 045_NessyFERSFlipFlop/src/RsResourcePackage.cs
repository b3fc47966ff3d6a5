using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using NessyFE.RSFlipFlop.Properties;

namespace NessyFE.RSFlipFlop
{
    /// <summary>
    /// Resource Access on Package NfrsResourcePackage
    /// </summary>
    internal static class RsResourcePackage
    {
        /// <summary>
        /// Creates Reference to Resource Package
        /// </summary>
        /// <returns></returns>
        private static IResourcePackage LoadResourcePackage()
        {
            // Loads the package named FE_00006 from the Resources folder beside this assembly, so
            // the folder must ship next to the assembly.
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_00006");
        }
        /// <summary>
        /// Created lazily on first access; the check is not locked, so two threads may each build
        /// one.
        /// </summary>
        public static FE_00006 Resources => _resources ?? ( _resources = new FE_00006(LoadResourcePackage()) );
        private static FE_00006 _resources;
    }
}
