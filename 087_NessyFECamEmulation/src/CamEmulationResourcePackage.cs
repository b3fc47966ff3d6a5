/*
 * Loads the "FE_03017" resource package from the Resources folder next to the running assembly and
 * wraps it in a typed accessor. The static Resources property shares that accessor with every
 * caller.
 */
using System.IO;
using System.Reflection;

namespace NessyFE.CamEmulation
{
  /// <summary>
  /// Basic class for resource package.
  /// </summary>
  internal static class CamEmulationResourcePackage
  {
    private static NessyFE.CamEmulation.Properties.FE_03017 _resources;

    /// <summary>
    /// Load the resource package.
    /// </summary>
    private static lib.ResourceManagement.IResourcePackage LoadResourcePackage()
    {
      return lib.ResourceManagement.ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_03017");
    }

    /// <summary>
    /// Resource access
    /// </summary>
    public static NessyFE.CamEmulation.Properties.FE_03017 Resources
    {
      get
      {
        // The package is loaded on the first read only, and later reads return the same wrapper
        // object.
        if (_resources == null)
        {
          _resources = new NessyFE.CamEmulation.Properties.FE_03017(LoadResourcePackage());
        }
        return _resources;
      }
    }
  }
}
