namespace NessyFETypes.DMonUIMotionTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_Motion.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_MotionType : FEStructType, IUIMotionType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_MotionType"/> class.
		/// </summary>
		public GlbUI_MotionType()
			: base(GetMembers())
		{
			this.Name = "UI_Motion";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "IncrPerRotation",
				Description = "Increments per rotation.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "PosNumerator",
				Description = "Pos numerator.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(512, 512, 1, UInt32.MaxValue , 32)
			{
				Name = "PosDenominator",
				Description = "Pos denominator.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "GearFactorNumerator",
				Description = "Gear factor numerator.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "GearFactorDenominator",
				Description = "Gear factor denominator.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "MechanicFactorNumerator",
				Description = "Mechanic factor numerator.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<UInt32>(1, 1, 1, UInt32.MaxValue , 32)
			{
				Name = "MechanicFactorDenominator",
				Description = "Mechanic factor denominator.",
				TypeId = FETypeId.SubType
			};
			yield return new FEEnumType<GlbUI_MotionMotionTypeValues>(16)
			{
				Name = "MotionType",
				Description = "Motion type.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_MotionMotionTypeValues.Relative,
				Value = GlbUI_MotionMotionTypeValues.Relative
			};
			yield return new FEEnumType<GlbUI_MotionSpeedDimensionValues>(16)
			{
				Name = "SpeedDimension",
				Description = "Speed dimension.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_MotionSpeedDimensionValues.CmPerSecond,
				Value = GlbUI_MotionSpeedDimensionValues.CmPerSecond
			};
			yield return new FEEnumType<GlbUI_MotionSpeedUnitValues>(16)
			{
				Name = "SpeedUnit",
				Description = "Speed unit.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_MotionSpeedUnitValues.MmPerSecond,
				Value = GlbUI_MotionSpeedUnitValues.MmPerSecond
			};
			yield return new FEEnumType<GlbUI_MotionPositionUnitValues>(16)
			{
				Name = "PositionUnit",
				Description = "Position unit.",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_MotionPositionUnitValues.Mm,
				Value = GlbUI_MotionPositionUnitValues.Mm
			};
			yield return new NessyFETypes.DMonMotionTypes.GlbMotionScalingType
			{
				Name = "MotionScaling",
				Description = "MotionScaling"
			};
		}

		public Dorreren.FE.Types.FENumericType<UInt32> IncrPerRotation
		{
			get { return Get<FENumericType<UInt32>>("IncrPerRotation"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> PosNumerator
		{
			get { return Get<FENumericType<UInt32>>("PosNumerator"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> PosDenominator
		{
			get { return Get<FENumericType<UInt32>>("PosDenominator"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> GearFactorNumerator
		{
			get { return Get<FENumericType<UInt32>>("GearFactorNumerator"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> GearFactorDenominator
		{
			get { return Get<FENumericType<UInt32>>("GearFactorDenominator"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> MechanicFactorNumerator
		{
			get { return Get<FENumericType<UInt32>>("MechanicFactorNumerator"); }
		}
		public Dorreren.FE.Types.FENumericType<UInt32> MechanicFactorDenominator
		{
			get { return Get<FENumericType<UInt32>>("MechanicFactorDenominator"); }
		}
		public Dorreren.FE.Types.FEEnumType<GlbUI_MotionMotionTypeValues> MotionType
		{
			get { return Get<FEEnumType<GlbUI_MotionMotionTypeValues>>("MotionType"); }
		}
		public Dorreren.FE.Types.FEEnumType<GlbUI_MotionSpeedDimensionValues> SpeedDimension
		{
			get { return Get<FEEnumType<GlbUI_MotionSpeedDimensionValues>>("SpeedDimension"); }
		}
		public Dorreren.FE.Types.FEEnumType<GlbUI_MotionSpeedUnitValues> SpeedUnit
		{
			get { return Get<FEEnumType<GlbUI_MotionSpeedUnitValues>>("SpeedUnit"); }
		}
		public Dorreren.FE.Types.FEEnumType<GlbUI_MotionPositionUnitValues> PositionUnit
		{
			get { return Get<FEEnumType<GlbUI_MotionPositionUnitValues>>("PositionUnit"); }
		}
		public NessyFETypes.DMonMotionTypes.GlbMotionScalingType MotionScaling
		{
			get { return Get<NessyFETypes.DMonMotionTypes.GlbMotionScalingType>("MotionScaling"); }
		}
		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(20000);
	}
}
