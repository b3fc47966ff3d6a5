namespace Dorreren.FE.Interfaces
{
	/// <summary>
	/// Result of a plausibility check; Incompatible marks a struct that is still usable but differs
	/// from the expected structure.
	/// </summary>
	public enum FEPlausiCheckType
	{
		/// <summary>
		/// The valid.
		/// </summary>
		Valid,

		/// <summary>
		/// The invalid.
		/// </summary>
		Invalid,

		/// <summary>
		/// The incompatible.
		/// </summary>
		/// Note: StructureError can have three states - Valid, Invalid and Incompatible
		/// As an example: A struct with 2 members has a new member added, an older version of the app may still be run
		///                on the parameter and changes are made that don't break the struct structure. The struct is incompatible
		///                at this point.
		Incompatible
	}
}
