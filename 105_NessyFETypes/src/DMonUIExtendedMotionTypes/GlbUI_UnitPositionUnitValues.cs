namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Unit position unit.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_UnitPositionUnitValues : int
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
		// Members below mirror those added to GlbUI_MotionPositionUnitValues (values 1..6 are unchanged): GlbUI_XMotionType
		// stores this enum and shows it as that one (ToCastedProxy), so both must hold the same values.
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
