using System;
using System.Collections.Generic;
using System.IO;
using FSModuleManager;

namespace Dorreren.Interfaces.V1.Implementations.ModuleManager
{
	/// <summary>
	/// Accepts the registered module assemblies that lie in a directory, or below it when SearchRecursive is set,
	/// and every module type in them.
	/// </summary>
	public class DirectoryModuleTypeFilter : IModuleTypeFilter
	{
		public string Directory { get; set; }

		public bool SearchRecursive { get; set; }

		public bool SatisfiesFilter(IFdtModuleType moduleType)
		{
			return true;
		}

		public bool SatisfiesFilter(string requiredBusCategory, string codeBase, IList<string> compatibleFSInterfacesVersions, bool isHead)
		{
			if (string.IsNullOrEmpty(codeBase))
			{
				return false;
			}

			// Paths compare as the file system of the original target does: without regard to case.
			string directory = Path.GetFullPath(Directory).TrimEnd(Path.DirectorySeparatorChar);
			string assemblyDirectory = Path.GetDirectoryName(Path.GetFullPath(codeBase));
			if (string.Equals(assemblyDirectory, directory, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return SearchRecursive && assemblyDirectory.StartsWith(directory + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
		}
	}
}
