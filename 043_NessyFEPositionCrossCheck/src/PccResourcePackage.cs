/*
 * Gives the position cross check code one shared strongly typed resource wrapper, created only
 * when it is first needed.
 */
namespace NessyFE.PositionCrossCheck
{
    using System.IO;
    using System.Reflection;
    using lib.ResourceManagement;
    
    internal static class PccResourcePackage
    {
        private static NessyFE.PositionCrossCheck.Properties.FE_03003 _resources;
        
        private static IResourcePackage LoadResourcePackage()
        {
            // The package is looked up in a Resources folder next to the running assembly, under
            // the name FE_03003.
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Resources"), "FE_03003");
        }

        public static NessyFE.PositionCrossCheck.Properties.FE_03003 Resources
        {
            get {
                // The first read creates the wrapper and stores it, and later reads return that
                // same instance.
                return _resources ?? (_resources = new NessyFE.PositionCrossCheck.Properties.FE_03003(LoadResourcePackage()));
            }
        }
    }
}
