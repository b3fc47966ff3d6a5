using System;
using System.Collections.Generic;
using System.Linq;
using FSModuleManager;

namespace Dorreren.Interfaces.V1.Implementations.ModuleManager
{
	/// <summary>
	/// Accepts the module types registered under, and requiring, one of the needed bus categories.
	/// </summary>
	public class RequiredBusCategoryModuleTypeFilter : IModuleTypeFilter
	{
		public IList<string> NeededRequiredBusCategories { get; set; }

		public bool SatisfiesFilter(IFdtModuleType moduleType)
		{
			return RequiresAny(moduleType, NeededRequiredBusCategories);
		}

		public bool SatisfiesFilter(string requiredBusCategory, string codeBase, IList<string> compatibleFSInterfacesVersions, bool isHead)
		{
			return IsNeeded(requiredBusCategory, NeededRequiredBusCategories);
		}

		internal static bool RequiresAny(IFdtModuleType moduleType, IList<string> neededBusCategories)
		{
			return moduleType.RequiredBusCategories != null
				&& moduleType.RequiredBusCategories.Any(busCategory => IsNeeded(busCategory, neededBusCategories));
		}

		/// <summary>
		/// Bus categories are GUID texts, registry key names there: compared without regard to case.
		/// </summary>
		private static bool IsNeeded(string busCategory, IList<string> neededBusCategories)
		{
			return neededBusCategories != null
				&& neededBusCategories.Any(needed => string.Equals(needed, busCategory, StringComparison.OrdinalIgnoreCase));
		}
	}
}
