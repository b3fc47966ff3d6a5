/*
 * Loads the FE_03010 resource package from a Resources folder beside the executing assembly on
 * first use and caches its wrapper in a static field.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using NessyFE.MotionValidToBool8Converter.Properties;

namespace NessyFE.MotionValidToBool8Converter
{
    internal static class MV2OResourcePackage
    {
        private static FE_03010 _resources;
        private static IResourcePackage LoadResourcePackage()
        {
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_03010");
        }

        public static FE_03010 Resources
        {
            // A null field triggers the load; every later read returns the cached wrapper.
            get { return _resources ?? (_resources = new FE_03010(LoadResourcePackage())); }
        }
    }
}
