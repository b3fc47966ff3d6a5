using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BelteVex.FSReporting.ProjectFile
{
	/// <summary>
	/// A type the station data of a project file is stored as, named by its type and assembly.
	/// </summary>
	public class KnownType
	{
		public string TypeName { get; set; }

		public string AssemblyName { get; set; }

		/// <summary>
		/// When set, the type is also looked for in the other loaded assemblies.
		/// </summary>
		public bool AllowLegacyTypeResolution { get; set; }

		/// <summary>
		/// The public key token the assembly must carry; null for any.
		/// </summary>
		public string PublicKeyToken { get; set; }
	}

	/// <summary>
	/// Binds the types met while the station data of a project file is deserialized: the known types by
	/// their full name whatever assembly version wrote them, the known named types to their assembly; any
	/// other type is bound as written.
	/// </summary>
	public class StationStorageBinder : SerializationBinder
	{
		private readonly List<Type> _knownTypes;
		private readonly List<KnownType> _knownNamedTypes;

		public StationStorageBinder(List<Type> knownTypes, List<KnownType> knownNamedTypes)
		{
			_knownTypes = knownTypes ?? new List<Type>();
			_knownNamedTypes = knownNamedTypes ?? new List<KnownType>();
		}

		public override Type BindToType(string assemblyName, string typeName)
		{
			var type = _knownTypes.FirstOrDefault(t => t.FullName == typeName);
			if (type != null)
			{
				return type;
			}

			var known = _knownNamedTypes.FirstOrDefault(k => k.TypeName == typeName);
			if (known == null)
			{
				return null;
			}

			var name = known.AssemblyName + (known.PublicKeyToken == null ? "" : ", PublicKeyToken=" + known.PublicKeyToken);
			type = Type.GetType(typeName + ", " + name, false);
			if (type == null && known.AllowLegacyTypeResolution)
			{
				type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName, false)).FirstOrDefault(t => t != null);
			}
			if (type == null)
			{
				throw new SerializationException("The project file holds station data of the type '" + typeName + "', which is not loaded ('" + name + "').");
			}
			return type;
		}
	}
}
