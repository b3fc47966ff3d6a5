/*
 * Loads the FE_03018 resource package from the Resources folder beside this assembly once, and
 * caches its typed wrapper for later use.
 */
using System.IO;
using System.Reflection;
using System.Resources;
using lib.ResourceManagement;

namespace NessyFE.SliderCrankTransformer
{
	internal static class SctResourcePackage
	{
		private static NessyFE.SliderCrankTransformer.Properties.FE_03018 _resources;
		private static IResourcePackage LoadResourcePackage()
		{
			var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			var package = ResourcePackageRepository.GetResourcePackage(System.IO.Path.Combine(path, "Resources"), "FE_03018");
			return package;
		}

		/// <summary>
		/// The first access loads and stores the wrapper; every later access returns the stored
		/// instance.
		/// </summary>
		public static NessyFE.SliderCrankTransformer.Properties.FE_03018 Resources => _resources ?? (_resources = new NessyFE.SliderCrankTransformer.Properties.FE_03018(LoadResourcePackage()));
	}
}
