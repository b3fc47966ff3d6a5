namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// UI_MotionType motion type.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_MotionTypeMotionTypeValues : int
	{
		/// <summary>
		/// Speed information
		/// </summary>
		Speed = 1,
		/// <summary>
		/// relative position information
		/// </summary>
		RelativePosition = 2,
		/// <summary>
		/// absolute position information
		/// </summary>
		AbsolutePosition = 3,
		// Members below were added for the callers' motion types that had no member here (values 1..3 are unchanged).
		/// <summary>
		/// extended motion information
		/// </summary>
		Extended = 4,
		/// <summary>
		/// extended motion information, multiturn without turn count
		/// </summary>
		ExtendedMultiturnNoCount = 5,
	}
}
