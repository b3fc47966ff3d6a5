namespace NessyFETypes.DMonUIMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Motion motion type.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_MotionMotionTypeValues : int
	{
		/// <summary>
		/// Relative.
		/// </summary>
		Relative = 1,
		/// <summary>
		/// Absolute.
		/// </summary>
		Absolute = 2,
		/// <summary>
		/// Speed.
		/// </summary>
		Speed = 3,
	}
}
