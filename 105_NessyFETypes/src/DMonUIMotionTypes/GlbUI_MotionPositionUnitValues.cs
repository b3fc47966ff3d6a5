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
		// Members below were added for the callers' units that had no member here (values 1..6 are unchanged).
		/// <summary>
		/// um.
		/// </summary>
		EnUiMotionPositionlUnitLinearUm = 7,
		/// <summary>
		/// inch.
		/// </summary>
		EnUiMotionPositionlUnitLinearInch = 8,
		/// <summary>
		/// field size (actual).
		/// </summary>
		PosUnitFieldsize_Actual = 9,
		/// <summary>
		/// field size (field A).
		/// </summary>
		PosUnitFieldsize_FieldA = 10,
	}
}
