/*
 * Loads the "FE_03002" resource package from a Resources folder beside this assembly on the first
 * read of Resources, then returns the same wrapped instance.
 */
using lib.ResourceManagement;
using System.IO;
using System.Reflection;
using NessyFE.SpeedCrossCheck.Properties;

namespace NessyFE.SpeedCrossCheck
{
    internal static class SccResourcePackage
    {
        private static FE_03002 _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            // Location is the assembly file's path, so its directory anchors the Resources folder.
            var assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(assemblyPath, "Resources"), "FE_03002");
        }

        public static FE_03002 Resources
        {
            get { return _resources ?? (_resources = new FE_03002(LoadResourcePackage())); }
        }
    }
}
