/*
 * A version is compatible when its major number equals the reference's and it is not newer:
 * reference 2.3 accepts 2.1 but rejects 2.4 and 3.0. The Assembly overload takes the reference
 * from the assembly's ToolVersion.
 */
using System;
using System.Reflection;
using FSInterfaces.V1.Module.Versions;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	public static class VersionCheck
	{
		#region Public Methods

		public static bool IsCompatibleToolVersion(Version referenceVersion, Version versionToCheck)
		{
			if (versionToCheck.Major != referenceVersion.Major)
			{
				return false;
			}

			return referenceVersion >= versionToCheck;
		}

		public static bool IsCompatibleToolVersion(Assembly referenceAssembly, Version versionToCheck)
		{
			ToolVersion referenceVersion = new ToolVersion(referenceAssembly);
			return IsCompatibleToolVersion(referenceVersion.ToVersion(), versionToCheck);
		}

		#endregion
	}
}
