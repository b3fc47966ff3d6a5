namespace NessyFE.BoolToTimeCapture
{
    #region Using Directives

    using System.IO;
    using System.Reflection;

    using NessyFE.BoolToTimeCapture.Properties;

    using lib.ResourceManagement;

    #endregion Using Directives

    internal static class B2tcResourcePackage
    {
        #region Public Properties

        public static FE_03012 Resources => _resources ?? (_resources = new FE_03012(LoadResourcePackage()));

        #endregion Public Properties

        #region Methods

        private static IResourcePackage LoadResourcePackage()
        {
            string executingAssembly = Assembly.GetExecutingAssembly().Location;
            string executingAssemblyPath = Path.GetDirectoryName(executingAssembly);
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(executingAssemblyPath, "Resources"), "FE_03012");
        }

        #endregion Methods

        #region Static Fields

        private static FE_03012 _resources;

        #endregion Static Fields
    }
}
