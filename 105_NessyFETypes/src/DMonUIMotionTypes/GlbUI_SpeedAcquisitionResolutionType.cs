namespace NessyFETypes.DMonUIMotionTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_SpeedAcquisitionResolution.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_SpeedAcquisitionResolutionType : FEStructType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_SpeedAcquisitionResolutionType"/> class.
		/// </summary>
		public GlbUI_SpeedAcquisitionResolutionType()
			: base(GetMembers())
		{
			this.Name = "UI_SpeedAcquisitionResolution";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FENumericType<Double>(0, 0, Double.MinValue, Double.MaxValue , 64)
			{
				Name = "RoundedValue",
				Description = "This is the rounded value.",
				TypeId = FETypeId.SubType
			};
			yield return new FENumericType<Double>(0, 0, Double.MinValue, Double.MaxValue , 64)
			{
				Name = "Value",
				Description = "This is the precise value.",
				TypeId = FETypeId.SubType
			};
		}

		public Dorreren.FE.Types.FENumericType<Double> RoundedValue
		{
			get { return Get<FENumericType<Double>>("RoundedValue"); }
		}
		public Dorreren.FE.Types.FENumericType<Double> Value
		{
			get { return Get<FENumericType<Double>>("Value"); }
		}
		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(20005);
	}
}
