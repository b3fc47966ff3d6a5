/*
 * Lazily loads the FE_00010 resource package from the Resources folder beside this assembly and
 * hands it out wrapped in a typed accessor.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;

namespace NessyFE.Edm
{
    internal static class EdmResourcePackage
    {
        private static Properties.FE_00010 _resources;
        
        private static IResourcePackage LoadResourcePackage()
        {
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_00010");
        }      
        
        public static Properties.FE_00010 Resources
        {
            // The first access builds and caches the wrapper, and later reads reuse it.
            get { return _resources ?? (_resources = new Properties.FE_00010(LoadResourcePackage())); }
        }
    }
}
