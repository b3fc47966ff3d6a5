using System.IO;
using System.Reflection;
using lib.ResourceManagement;

namespace NessyFE.SpeedToBool8Converter
{
    /// <summary>
    /// The S2OC resource package FE_03016, loaded on first use from the Resources folder beside this assembly
    /// (lost from the first commit; written after 101's MS2OResorcePackage).
    /// </summary>
    internal static class S2OCResorcePackage
    {
        private static NessyFE.SpeedToBool8Converter.Properties.FE_03016 _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_03016");
        }

        public static NessyFE.SpeedToBool8Converter.Properties.FE_03016 Resources => _resources ?? (_resources = new NessyFE.SpeedToBool8Converter.Properties.FE_03016(LoadResourcePackage()));
    }
}
