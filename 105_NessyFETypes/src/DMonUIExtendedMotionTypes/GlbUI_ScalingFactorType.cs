namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_ScalingFactor.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_ScalingFactorType : FEStructType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_ScalingFactorType"/> class.
		/// </summary>
		public GlbUI_ScalingFactorType()
			: base(GetMembers())
		{
			this.Name = "UI_ScalingFactor";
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
		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(31017);
	}
}
