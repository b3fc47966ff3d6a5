/*
 * Loads the decoder's resource package on first use from a Resources folder beside the executing
 * assembly and caches its Properties.FE_00012 wrapper.
 */
#region Using statements.
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
#endregion


namespace NessyFE.UInt8ToBool8Decoder
{
    internal static class NFu82OFEResourcePackage
    {
        #region Constants
        private const string resourcepackagename = "FE_00012";
        #endregion

        #region Fields
        private static Properties.FE_00012 _resources;
        #endregion

        #region Class properties.- Resources.
        /// <summary>
        /// The first read loads and wraps the package. Every later read returns that same cached
        /// instance.
        /// </summary>
        public static Properties.FE_00012 Resources =>
            (_resources == null) ? _resources = new Properties.FE_00012(LoadResourcePackage()) : _resources;
        #endregion

        #region Class Methods
        private static IResourcePackage LoadResourcePackage()
        {
            // The folder is the executing assembly's directory plus "Resources". The package is
            // looked up there by the constant name.
            return ResourcePackageRepository.GetResourcePackage(Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"),
                resourcepackagename);
        }
        #endregion
    }

}
