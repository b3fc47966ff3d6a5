namespace NessyFE.Or
{
    using NessyFE.Or.Properties;

    /// <summary>
    /// Provides a single accessor to the FE_00003 resource package
    /// </summary>
    internal static class OrResourcePackage
    {
        /// <summary>
        /// lazy initalized resource object
        /// </summary>
        private static FE_00003 _resources;

        /// <summary>
        /// Loads the resource package.
        /// </summary>
        /// <returns>The new resource package.</returns>
        private static lib.ResourceManagement.IResourcePackage LoadResourcePackage()
        {
            // The package is looked up in a Resources folder next to this assembly's own file, so
            // it depends on where the assembly is loaded from, not on the working directory.
            var package = lib.ResourceManagement.ResourcePackageRepository.GetResourcePackage(System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                "Resources"),
                "FE_00003");

            // The caller wraps this result in FE_00003 and caches it, so a given lookup runs only
            // until the first successful assignment.
            return package;
        }

        /// <summary>
        /// Gets the resources package
        /// </summary>
        /// <value>The resources.</value>
        public static FE_00003 Resources => _resources ?? (_resources = new FE_00003(LoadResourcePackage()));
    }
}
