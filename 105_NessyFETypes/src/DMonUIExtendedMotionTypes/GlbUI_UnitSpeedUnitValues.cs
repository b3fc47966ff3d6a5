namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Unit speed unit.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_UnitSpeedUnitValues : int
	{
		/// <summary>
		/// mm/s.
		/// </summary>
		MmPerSecond = 1,
		/// <summary>
		/// cm/s.
		/// </summary>
		CmPerSecond = 2,
		/// <summary>
		/// m/s.
		/// </summary>
		MPerSecond = 3,
		/// <summary>
		/// m/min.
		/// </summary>
		MPerMinute = 4,
		/// <summary>
		/// km/h.
		/// </summary>
		KmPerHour = 5,
		/// <summary>
		/// rot/s.
		/// </summary>
		RotPerSecond = 6,
		/// <summary>
		/// rot/min.
		/// </summary>
		RotPerMinute = 7,
		/// <summary>
		/// deg/s.
		/// </summary>
		DegPerSecond = 8,
	}
}
