/*
 * Two static holders each expose a typed wrapper around a resource package read from a Resources
 * folder beside the executing assembly; the package is loaded and wrapped on the first Resources
 * access and reused afterwards.
 */
using lib.ResourceManagement;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using System.IO;
using System.Reflection;

namespace NessyFE.SpeedAndPositionMonitorCommon
{
    public static class SdmResourcePackage
    {
        private static FE_03008 _resources;
        private static IResourcePackage LoadResourcePackage()
        {
            // The folder is resolved from the assembly's own location, so the current working
            // directory does not affect it.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Resources");
            return ResourcePackageRepository.GetResourcePackage(path, @"FE_03008");
        }

        public static FE_03008 Resources
        {
            // The loader runs only while _resources is still null; every later access returns the
            // cached wrapper.
            get { return _resources ?? (_resources = new FE_03008(LoadResourcePackage())); }
        }
    }

    public static class SdpmResourcePackage
    {
        private static FE_03001 _resources;
        private static IResourcePackage LoadResourcePackage()
        {
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Resources");
            return ResourcePackageRepository.GetResourcePackage(path, @"FE_03001");
        }

        public static FE_03001 Resources
        {
            get { return _resources ?? (_resources = new FE_03001(LoadResourcePackage())); }
        }
    }
}
