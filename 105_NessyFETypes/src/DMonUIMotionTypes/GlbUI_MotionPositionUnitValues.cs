namespace NessyFETypes.DMonUIMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Motion position unit.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_MotionPositionUnitValues : int
	{
		/// <summary>
		/// mm.
		/// </summary>
		Mm = 1,
		/// <summary>
		/// cm.
		/// </summary>
		Cm = 2,
		/// <summary>
		/// m.
		/// </summary>
		M = 3,
		/// <summary>
		/// km.
		/// </summary>
		Km = 4,
		/// <summary>
		/// rot.
		/// </summary>
		Rot = 5,
		/// <summary>
		/// deg.
		/// </summary>
		Deg = 6,
	}
}
