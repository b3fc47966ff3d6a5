using System;

namespace NessyFE.PlausiPulseMonitor.Annotations
{
	/// <summary>
	/// Supports the flags Itself = 1, Members = 2
	/// Combinations can be build using the | operator, e.g. 
	/// ImplicitUseTargetFlags.Itself | ImplicitUseTargetFlags.Members
	/// </summary>
	[Flags]
    public enum ImplicitUseTargetFlags
	{
		/// <summary>
		/// An entity marked with attribute is considered used.
		/// </summary>
		Default = Itself,
		/// <summary>
		/// Default is declared above but aliases this value, so both equal 1 and print as the same
		/// name; changing Itself also changes Default.
		/// </summary>
		Itself = 1,

		/// <summary>
		/// Members of entity marked with attribute are considered used.
		/// </summary>
		Members = 2,

		/// <summary>
		/// Entity marked with attribute and all its members considered used.
		/// </summary>
		WithMembers = Itself | Members
	}
}
