/*
 * Loads the FE_03000 resource package from a Resources folder next to the executing assembly and
 * caches it for later callers.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using NessyFE.SafeStop.Properties;

namespace NessyFE.SafeStop
{
    internal static class SsResourcePackage
    {
        private static FE_03000 _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            // Based on the assembly's file location, so the current working directory does not
            // matter.
            var executingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var resourceDir = Path.Combine(executingDir, "Resources");
            return ResourcePackageRepository.GetResourcePackage(resourceDir, "FE_03000");
        }

        public static FE_03000 Resources
        {
            // Loads only while the cached field is null; every later read returns the same
            // instance.
            get { return _resources ?? (_resources = new FE_03000(LoadResourcePackage())); }
        }

        // The package's strings and binaries, for callers that import this class with using static.
        public static FE_03000.StringsRP Strings
        {
            get { return Resources.Strings; }
        }

        public static FE_03000.BinRP Bin
        {
            get { return Resources.Bin; }
        }
    }
}
