using System;

namespace NessyFE.EasyApps.Annotations
{
#if !FOXIT
	/// <summary>
	/// Describes dependency between method input and output
	/// </summary>
#endif
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
	public sealed class ContractAnnotationAttribute : Attribute
	{
#if !FOXIT
		/// <summary>
		/// Initializes new instance of ContractAnnotationAttribute
		/// </summary>
		/// <param name="contract">The contract definition</param>
		public ContractAnnotationAttribute([NotNull] string contract) : this(contract, false)
		{
		}

		/// <summary>
		/// Initializes new instance of ContractAnnotationAttribute
		/// </summary>
		/// <param name="contract">The contract definition</param>
		/// <param name="forceFullStates">
		/// Indicates whether contract should be fully defined or partial. In other case 
		/// method will be ignored by R# if some state (for radical example: all parameters are null) isn't defined in contract
		/// </param>
		public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
		{
			Contract = contract;
			ForceFullStates = forceFullStates;
		}

		public string Contract { get; private set; }
		public bool ForceFullStates { get; private set; }
#endif
	}
}
