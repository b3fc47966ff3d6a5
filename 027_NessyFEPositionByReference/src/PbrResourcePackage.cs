namespace NessyFE.PositionByReference
{
    using lib.ResourceManagement;
    using NessyFE.PositionByReference.Properties;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Offers access to the icons and strings defined in resource manager.
    /// </summary>
    internal static class PbrResourcePackage
    {
        /// <summary>
        /// Gets the resources.
        /// </summary>
        /// <value>
        /// The resources.
        /// </value>
        public static FE_13011 Resources => _resources ?? (_resources = new FE_13011(LoadResourcePackage()));

        /// <summary>
        /// Cached on first access and never reset, so every caller shares one resource package for
        /// the life of the process.
        /// </summary>
        private static FE_13011 _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            //resource package should be located in the resource-folder
            var entryAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            // Resolved next to this add-in's own assembly rather than the host executable, so the
            // package is found wherever the add-in is installed.
            var rootDir = Path.GetDirectoryName(entryAssemblyLocation);
            var resourcesDir = Path.Combine(rootDir, "Resources");
            return ResourcePackageRepository.GetResourcePackage(resourcesDir, "FE_13011");
        }
    }
}
