/*
 * Loads the FE_00002 resource package from a Resources folder beside the running assembly and
 * keeps the wrapped result for later reads.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using NessyFE.And.Properties;

namespace NessyFE.And
{
  internal static class AndResourcePackage
  {
    private static FE_00002 _resources;

    private static IResourcePackage LoadResourcePackage()
    {
      var assemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
      var resourcesDirectory = Path.Combine(assemblyDirectory, @"Resources");
      return ResourcePackageRepository.GetResourcePackage(resourcesDirectory, "FE_00002");
    }

    public static FE_00002 Resources
    {
      // The package is loaded on the first read only; later reads return the same cached wrapper.
      get { return _resources ?? (_resources = new FE_00002(LoadResourcePackage())); }
    }
  }
}
