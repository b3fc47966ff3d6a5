namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_MotionType.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_MotionTypeType : FEStructType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_MotionTypeType"/> class.
		/// </summary>
		public GlbUI_MotionTypeType()
			: base(GetMembers())
		{
			this.Name = "UI_MotionType";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<GlbUI_MotionTypeMotionTypeValues>(16)
			{
				Name = "MotionType",
				Description = "Describes which kind of motion information is delivered",
				TypeId = FETypeId.SubType,
				DefaultValue = GlbUI_MotionTypeMotionTypeValues.RelativePosition,
				Value = GlbUI_MotionTypeMotionTypeValues.RelativePosition
			};
		}

		public Dorreren.FE.Types.FEEnumType<GlbUI_MotionTypeMotionTypeValues> MotionType
		{
			get { return Get<FEEnumType<GlbUI_MotionTypeMotionTypeValues>>("MotionType"); }
		}
		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(31020);
	}
}
