namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_Unit.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_UnitType : FEStructType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_UnitType"/> class.
		/// </summary>
		public GlbUI_UnitType()
			: base(GetMembers())
		{
			this.Name = "UI_Unit";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<GlbUI_UnitSpeedUnitValues>(16)
			{
				Name = "SpeedUnit",
				Description = "Speed unit.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_UnitSpeedUnitValues.MmPerSecond,
				Value = GlbUI_UnitSpeedUnitValues.MmPerSecond
			};
			yield return new FEEnumType<GlbUI_UnitPositionUnitValues>(16)
			{
				Name = "PositionUnit",
				Description = "Position unit.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_UnitPositionUnitValues.Mm,
				Value = GlbUI_UnitPositionUnitValues.Mm
			};
		}

		public Dorreren.FE.Types.FEEnumType<GlbUI_UnitSpeedUnitValues> SpeedUnit
		{
			get { return Get<FEEnumType<GlbUI_UnitSpeedUnitValues>>("SpeedUnit"); }
		}
		public Dorreren.FE.Types.FEEnumType<GlbUI_UnitPositionUnitValues> PositionUnit
		{
			get { return Get<FEEnumType<GlbUI_UnitPositionUnitValues>>("PositionUnit"); }
		}
		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(31002);
	}
}
