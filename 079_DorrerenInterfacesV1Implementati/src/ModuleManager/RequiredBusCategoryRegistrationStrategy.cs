using System.Collections.Generic;
using FSModuleManager;

namespace Dorreren.Interfaces.V1.Implementations.ModuleManager
{
	/// <summary>
	/// Registers, from the assemblies of a directory, only the module types that require one of the needed bus
	/// categories; the others are vetoed (for registering and for unregistering alike).
	/// </summary>
	public class RequiredBusCategoryRegistrationStrategy : DirectoryRegistrationStrategy
	{
		public IList<string> NeededRequiredBusCategories { get; set; }

		public override bool CancelRegistration(IFdtModuleType moduleType)
		{
			return !RequiredBusCategoryModuleTypeFilter.RequiresAny(moduleType, NeededRequiredBusCategories);
		}
	}
}
