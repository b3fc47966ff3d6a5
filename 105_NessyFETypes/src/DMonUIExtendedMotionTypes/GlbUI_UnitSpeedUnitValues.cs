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
		// Members below mirror those added to GlbUI_MotionSpeedUnitValues (values 1..8 are unchanged): GlbUI_XMotionType
		// stores this enum and shows it as that one (ToCastedProxy), so both must hold the same values.
		/// <summary>
		/// mm/min.
		/// </summary>
		EnUiMotionSpeedUnitLinearMmPerMin = 9,
		/// <summary>
		/// inch/s.
		/// </summary>
		EnUiMotionSpeedUnitLinearInchPerS = 10,
		/// <summary>
		/// mm/ms.
		/// </summary>
		PosUnitmm_TimeUnitms = 11,
		/// <summary>
		/// m/ms.
		/// </summary>
		PosUnitm_TimeUnitms = 12,
		/// <summary>
		/// field size/s.
		/// </summary>
		PosUnitFieldsize_TimeUnits = 13,
		/// <summary>
		/// dam/s.
		/// </summary>
		dam_per_s = 14,
		/// <summary>
		/// ft/s.
		/// </summary>
		ft_per_s = 15,
		/// <summary>
		/// ft/min.
		/// </summary>
		feetPerMinutes = 16,
		/// <summary>
		/// inch/min.
		/// </summary>
		inchesPerMinutes = 17,
		/// <summary>
		/// yd/min.
		/// </summary>
		yardsPerMinutes = 18,
		/// <summary>
		/// chain links/min.
		/// </summary>
		chainlinksPerMinutes = 19,
		/// <summary>
		/// deg/ms.
		/// </summary>
		PosUnitDegr_TimeUnitms = 20,
		/// <summary>
		/// rad/s.
		/// </summary>
		radiansPerSecond = 21,
		/// <summary>
		/// increments/cycle.
		/// </summary>
		GlbUI_SPEED_UNIT_INCREMENTS_PER_CYCLE = 22,
		/// <summary>
		/// percent.
		/// </summary>
		Percentage = 23,
	}
}
