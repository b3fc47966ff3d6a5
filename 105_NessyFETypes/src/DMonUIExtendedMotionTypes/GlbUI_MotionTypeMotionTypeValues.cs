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
	}
}
