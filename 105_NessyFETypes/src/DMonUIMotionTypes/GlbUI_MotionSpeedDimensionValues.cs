namespace NessyFETypes.DMonUIMotionTypes
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Motion speed dimension.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public enum GlbUI_MotionSpeedDimensionValues : int
	{
		/// <summary>
		/// cm/s.
		/// </summary>
		CmPerSecond = 1,
		/// <summary>
		/// rot/min.
		/// </summary>
		RotPerMinute = 2,
	}
}
