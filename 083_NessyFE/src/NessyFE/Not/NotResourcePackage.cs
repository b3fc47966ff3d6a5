/*
 * Loads the NOT element's resource package named FE_00001 from a Resources folder beside the
 * executing assembly. It caches the wrapper on first use.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using lib.ResourceManagement;

namespace NessyFE.Not
{
   /// <summary>
   /// NOT resourcepackage
   /// </summary>
   [SuppressMessage("ReSharper", "RedundantNameQualifier")]
   internal static class NotResourcePackage
   {
      private static NessyFE.Not.Properties.FE_00001 _resources;

      private static IResourcePackage LoadResourcePackage()
      {
         return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_00001");
      }

      /// <summary>
      /// The first read loads the package; later reads return the stored wrapper.
      /// </summary>
      public static NessyFE.Not.Properties.FE_00001 Resources => _resources ?? (_resources = new NessyFE.Not.Properties.FE_00001(LoadResourcePackage()));
   }
}
