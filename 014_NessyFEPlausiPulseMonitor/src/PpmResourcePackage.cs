/*
 * Loads the FE_03007 resource package from a Resources folder beside the executing assembly and
 * exposes it, wrapped once, through a static property.
 */
using lib.ResourceManagement;
using NessyFE.PlausiPulseMonitor.Properties;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace NessyFE.PlausiPulseMonitor
{
    internal static class PpmResourcePackage
    {
      private static FE_03007 _resources;

      private static IResourcePackage LoadResourcePackage()
      {
          // The path follows the assembly's file location, not the process working directory.
          return 
              ResourcePackageRepository.GetResourcePackage(
                  Path.Combine(
                      Path.GetDirectoryName(
                          Assembly.GetExecutingAssembly().Location), "Resources"), 
                  "FE_03007");
      }

      public static FE_03007 Resources
      {
          get
          {
              // Loading happens only while _resources is null; later reads reuse the first
              // wrapper.
              return
                  _resources ?? 
                  (_resources = new FE_03007(LoadResourcePackage()));
          }
      }
    }
}
