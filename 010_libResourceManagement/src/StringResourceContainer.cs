/*
 * String resource container that reads '<package>.Strings' files and their culture variants from
 * the base directory, with IgnoreCase set so resource ids match regardless of case.
 */
using System.Resources;

namespace lib.ResourceManagement
{
    sealed class StringResourceContainer : BaseResGenResourceContainer
    {
        public StringResourceContainer(string baseDirectory, string resourcePackageName)
            : base(baseDirectory, resourcePackageName)
        {
        }

        protected override System.Resources.ResourceManager LoadResources(string baseDirectory, string resourcePackageName)
        {
            return new FileBasedResourceManager(resourcePackageName + ".Strings", baseDirectory) {IgnoreCase = true};
        }
    }
}
