using System;

namespace NessyFE.PlausiPulseMonitor.Annotations
{
	/// <summary>
	/// Describes how a member or type that appears to be unused is used implicitly.
	/// 
	/// Supports the flags Access = 1, Assign = 2, InstantiatedWithFixedConstructorSignature = 4,
	/// InstantiatedNoFixedConstructorSignature = 8
	/// Combinations can be build using the | operator, e.g.
	/// ImplicitUseKindFlags.Access | ImplicitUseKindFlags.Assign
	/// </summary>
	[Flags]
	public enum ImplicitUseKindFlags
	{
		/// <summary>
		/// Members or class are used, e.g. in reflection, DI containers
		/// </summary>
		Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

		/// <summary>
		/// Only entity marked with attribute considered used.
		/// </summary>
		Access = 1,       

        /// <summary>
        /// Indicates implicit assignment to a member, for instance uses in attributes 
        /// or set by resource manager
        /// </summary>
		Assign = 2,
        
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        
        /// <summary>
        /// Indicates implicit instantiation of a type without a fixed constructor signature.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8
	}
}
