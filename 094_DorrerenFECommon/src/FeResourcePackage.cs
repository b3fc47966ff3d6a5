using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using Dorreren.FE.Common.Properties;

namespace Dorreren.FE.Common
{
    /// <summary>
    /// The one accessor of the FE_General resource package shared by every FE plug-in, loaded from the Resources
    /// folder beside this assembly (as each FE's own XxxResourcePackage loads FE_0NNNN). Callers write
    /// FeResourcePackage.Resources.Strings.x, or bare Resources/Strings/Bin after using static.
    /// </summary>
    public static class FeResourcePackage
    {
        private static FE_General _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            var assemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(assemblyDirectory, "Resources"), "FE_General");
        }

        public static FE_General Resources
        {
            get { return _resources ?? (_resources = new FE_General(LoadResourcePackage())); }
        }

        public static FE_General.StringsRP Strings
        {
            get { return Resources.Strings; }
        }

        public static FE_General.BinRP Bin
        {
            get { return Resources.Bin; }
        }
    }
}
