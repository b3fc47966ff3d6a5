using System.Collections.Generic;
using System.IO;
using FSModuleManager;

namespace Dorreren.Interfaces.V1.Implementations.ModuleManager
{
	/// <summary>
	/// Registers the module types of every assembly (*.dll) in a directory, and in its subdirectories when
	/// SearchRecursive is set. No module type is vetoed.
	/// </summary>
	public class DirectoryRegistrationStrategy : IRegistrationStrategy
	{
		public string Directory { get; set; }

		public bool SearchRecursive { get; set; }

		public virtual bool CancelRegistration(IFdtModuleType moduleType)
		{
			return false;
		}

		public void FindModuleAssemblies(IList<string> result)
		{
			SearchOption option = SearchRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
			foreach (string file in System.IO.Directory.GetFiles(Directory, "*.dll", option))
			{
				result.Add(file);
			}
		}
	}
}
