namespace NessyFE.Xor
{
    using System.IO;
    using System.Reflection;
    using lib.ResourceManagement;

    using Resources = NessyFE.Xor.Properties.FE_00004;

    /// <summary>
    /// Access to resources (type safe and refactoring friendly).
    /// </summary>
    internal static class XorResourcePackage
    {
        /// <summary>
        /// Filled on the first read of Resources and reused for every later access.
        /// </summary>
        private static Resources _resources;

        private static IResourcePackage LoadResourcePackage()
        {
            // It is important to use GetExecutingAssembly instead of GetCallingAssembly here
            // because this function might be inlined by the compiler!
            var folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Base name of the resource package; it matches the generated FE_00004 resource class.
            var file = "FE_00004";

            // The package is looked up in a "Resources" folder beside this assembly, so both must
            // be deployed together.
            var resourcesFolder = Path.Combine(folder, "Resources");
            return ResourcePackageRepository.GetResourcePackage(resourcesFolder, file);
        }

        /// <summary>
        /// Instance of the resource package for the resources (.resx).
        /// </summary>
        public static Resources Resources => _resources ?? (_resources = new Resources(LoadResourcePackage()));
    }
}
