using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

namespace lib.ResourceManagement
{
    public static class ResourcePackageRepository
    {
        /// <summary>
        /// Returns the culture of the default / development resources. 
        /// </summary>
        public static readonly CultureInfo DeveloperCulture = CultureInfo.InvariantCulture;

        /// <summary>
        /// One shared instance; a culture change made through it is seen by every user of it.
        /// </summary>
        public static readonly NullResourcePackage Null = new NullResourcePackage();

        /// <summary>
        /// Method to get the resource package based on the provided localizable resource container, resource name and base directory when the resource assembly resides.
        /// </summary>
        /// <param name="baseDirectory">Directory where the resource assembly resides.</param>
        /// <param name="resourcePackageName">Name of the application or resource</param>
        /// <returns></returns>
        public static IResourcePackage GetResourcePackage(string baseDirectory, string resourcePackageName)
        {
            // A null baseDirectory throws ArgumentNullException from the file-based resource
            // manager. A directory that does not exist gives containers with no cultures.
            try
            {
                ObjectDependencyManager.CleanUp();

                #region localizable resources type handler
                //Get localizable binary resources from the ResX resources
                IResourceContainer binaries = new ResXResourceContainer(baseDirectory, resourcePackageName);

                //Get localizable string resources from the resources
                IResourceContainer strings = new StringResourceContainer(baseDirectory, resourcePackageName);

                //Get localizable WPF controls resources from the XAML resources. The XAML container needs WPF (which
                // Mono lacks), so it is made only where the package has XAML files; without them it would be empty.
                if (!Directory.Exists(baseDirectory) || Directory.GetFiles(baseDirectory, resourcePackageName + ".Resources*.xaml").Length == 0)
                    return new ResourcePackage(new IResourceContainer[] { binaries, strings });
                IResourceContainer controls = CreateResourceDictionaryContainer(baseDirectory, resourcePackageName);

                // On every call, all three containers scan the directory and the XAML files are
                // parsed.
                return new ResourcePackage(new IResourceContainer[] { binaries, strings, controls });
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IResourceContainer CreateResourceDictionaryContainer(string baseDirectory, string resourcePackageName)
        {
            return new ResourceDictionaryContainer(baseDirectory, resourcePackageName);
        }

        /// <summary>
        /// Runs the same clean-up that GetResourcePackage performs before loading.
        /// </summary>
        public static void CleanUpMemory()
        {
            ObjectDependencyManager.CleanUp();
        }
    }
}
