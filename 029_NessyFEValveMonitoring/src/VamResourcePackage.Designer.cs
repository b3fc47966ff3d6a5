namespace NessyFE.ValveMonitoring {
    using System.Reflection;
using System.IO;
	using lib.ResourceManagement;

    internal static class VamResourcePackage {
		
		private static Properties.FE_00015 _resources;
		
		private static IResourcePackage LoadResourcePackage() {
		    var	binDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		    
			var resourceDir = Path.Combine(binDir, "Resources");
			return ResourcePackageRepository.GetResourcePackage(resourceDir, "FE_00015");
		}
		
		public static Properties.FE_00015 Resources {
			get {
				if (_resources == null) {
					_resources = new Properties.FE_00015(LoadResourcePackage());
				}				
				return _resources;
			}
		}
	}
}
