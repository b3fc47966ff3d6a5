/*
 * Loads the FE_00005 resource package from a Resources folder next to the executing assembly. It
 * is loaded on first access and kept in a static field.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;

namespace NessyFE.Xnor
{
    internal static class XnorResourcePackage
    {
        private static Properties.FE_00005 _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            var assemblyLocation = Assembly.GetExecutingAssembly().Location;
            var asmPath = Path.GetDirectoryName(assemblyLocation);
            // For an assembly at dir/Xnor.dll, the package is looked up in dir/Resources.
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(asmPath, "Resources"), "FE_00005");
        }

        public static Properties.FE_00005 Resources => _resources ?? (_resources = new Properties.FE_00005(LoadResourcePackage()));
    }
}
