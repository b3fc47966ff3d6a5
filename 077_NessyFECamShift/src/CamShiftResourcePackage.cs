using System.IO;
using System.Reflection;

using Dorreren.LogicEditor.Interfaces;
using lib.ResourceManagement;
using NessyFE.CamShift.Properties;

namespace NessyFE.CamShift
{
    /// <summary>
    /// Provides access to the ResourcePackage for all resources included in NessyFE.CamShift.
    /// </summary>
    internal static class CamShiftResourcePackage
    {
        #region Fields

        static FE_13012 _resources;

        /// <summary>
        /// Resources that are part of the component.
        /// <para>The Item names are the Resource names. The return types are derived from the Resource types.</para>
        /// <para>Images can contain <see cref="IResourcePackage.ActiveCount" />
        /// and <see cref="IResourcePackage.InactiveCount" /> states and a <see cref="IResourcePackage.IdleCount" />
        /// image indicating a default active or inactive image. Otherwise images ar expected to contain only one
        /// image.</para>
        /// </summary>
        /// <value>The resources of the fe.</value>
        /// <includeResources>../Resources.tt</includeResources>
        public static FE_13012 Resources
        {
            // The package is loaded on first access and cached, so later reads reuse the same
            // FE_13012 instance. No locking is done, so concurrent first access may load it twice.
            get { return _resources ?? (_resources = new FE_13012(LoadResourcePackage())); }
        }
        #endregion

        #region Methods


        private static IResourcePackage LoadResourcePackage()
        {
            // The path is built from the executing assembly's location, not the working directory,
            // so resources resolve wherever the assembly is deployed.
            string relativeDirectory = Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                "Resources");

            // Must match the package name in the Resources folder, or loading fails.
            const string NAME = "FE_13012";

            return ResourcePackageRepository.GetResourcePackage(relativeDirectory, NAME);
        }
        #endregion
    }
}
