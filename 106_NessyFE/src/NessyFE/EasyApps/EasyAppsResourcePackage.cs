/*
 * Loads the FE_EasyApps resource package from a Resources folder beside the running assembly on
 * first use and keeps the wrapper for later calls.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps
{
    internal static class EasyAppsResourcePackage
    {
        private static FE_EasyApps _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_EasyApps");
        }

        /// <summary>
        /// After the first access, later calls reuse the stored wrapper without reloading the
        /// package.
        /// </summary>
        public static FE_EasyApps Resources => _resources ?? (_resources = new FE_EasyApps(LoadResourcePackage()));
    }
}
