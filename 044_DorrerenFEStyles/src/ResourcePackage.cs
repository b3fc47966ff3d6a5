/*
 * Loads the FeStyles resource package from a Resources folder beside the running assembly's file
 * and keeps it in a static field, so every caller shares one instance.
 */
using lib.ResourceManagement;
using Dorreren.FE.Styles.Properties;
using System.IO;
using System.Reflection;

namespace Dorreren.FE.Styles
{
    internal static class ResourcePackage
    {
        private static FeStyles _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string resourceFolder = Path.Combine(assemblyFolder, @"Resources");
            return ResourcePackageRepository.GetResourcePackage(resourceFolder, @"FeStyles");
        }

        public static FeStyles Resources
        {
            // The package is built on first read only, and later reads return the cached
            // _resources.
            get { return _resources ?? (_resources = new FeStyles(LoadResourcePackage())); }
        }
    }
}
