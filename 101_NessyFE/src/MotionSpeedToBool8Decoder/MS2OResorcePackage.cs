/*
 * Lazily loads the FE_03004 resource package from a Resources folder beside the executing
 * assembly, wraps it and caches the wrapper in a static field.
 */
using System.IO;
using System.Reflection;
using lib.ResourceManagement;
using Microsoft.Practices.CompositeUI;
using System.CodeDom.Compiler;


namespace  NessyFE.MotionSpeedToBool8Decoder
{
			
	internal static class MS2OResorcePackage
	{
		private static NessyFE.MotionSpeedToBool8Decoder.Properties.FE_03004 _resources;

		private static IResourcePackage LoadResourcePackage()
		{
			return ResourcePackageRepository.GetResourcePackage(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Resources"), "FE_03004"); 
		}

		public static NessyFE.MotionSpeedToBool8Decoder.Properties.FE_03004 Resources
		{
			get
			{
				// The first access builds and stores the wrapper; later accesses return the stored
				// instance without reading the package again.
				return _resources ?? (_resources = new NessyFE.MotionSpeedToBool8Decoder.Properties.FE_03004(LoadResourcePackage()));
			}
		}
	}
}
