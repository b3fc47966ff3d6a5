/*
 * Binary resource container that reads '<package>.Binaries' files and their culture variants from
 * the base directory, matching ids case-sensitively as the framework does by default.
 */
using System.Resources;

namespace lib.ResourceManagement
{
    sealed class ResXResourceContainer : BaseResGenResourceContainer
    {
        public ResXResourceContainer(string baseDirectory, string resourcePackageName)
            : base(baseDirectory, resourcePackageName)
        {
        }

        protected override System.Resources.ResourceManager LoadResources(string baseDirectory, string resourcePackageName)
        {
            return new FileBasedResourceManager(resourcePackageName + ".Binaries", baseDirectory);
        }
    }
}
