namespace NessyFETypes.DMonUIExtendedMotionTypes
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using Dorreren.FE.Types;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// The datatype of UI_XMotion.
	/// </summary>
	[GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_XMotionType : FEStructType, NessyFETypes.DMonUIMotionTypes.IUIXMotionType
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GlbUI_XMotionType"/> class.
		/// </summary>
		public GlbUI_XMotionType()
			: base(GetMembers())
		{
			this.Name = "UI_XMotion";
			this.Description = "";
			this.TypeId = TypeIdValue;
		}

		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType
			{
				Name = "MotionScaling",
				Description = "MotionScaling"
			};
			yield return new GlbUI_UnitType
			{
				Name = "MotionUnit",
				Description = "In which unit the motion values are visualized."
			};
			yield return new GlbUI_MotionTypeType
			{
				Name = "MotionType",
				Description = "The type of motion signal."
			};
		}

		private Dorreren.FE.Types.FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues> _speedUnitProxy;
		private Dorreren.FE.Types.FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues> _positionUnitProxy;

		protected override object CloneCore()
		{
			var result = (GlbUI_XMotionType)base.CloneCore();
			result._speedUnitProxy = null;
			result._positionUnitProxy = null;
			return result;
		}

		public NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType MotionScaling
		{
			get { return Get<NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType>("MotionScaling"); }
		}
		public GlbUI_UnitType MotionUnit
		{
			get { return Get<GlbUI_UnitType>("MotionUnit"); }
		}
		public GlbUI_MotionTypeType MotionType
		{
			get { return Get<GlbUI_MotionTypeType>("MotionType"); }
		}

		/// <summary>
		/// TypeId value of this tyep instance. Use this value when you want to match for this type of instance.
		/// </summary>
		public static readonly FETypeId TypeIdValue = new FETypeId(20005);

		public Dorreren.FE.Types.FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues> SpeedUnit
		{
			get
			{
				if (_speedUnitProxy == null) _speedUnitProxy = MotionUnit.SpeedUnit.ToCastedProxy<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues>();
				return _speedUnitProxy;
			}
		}
		public Dorreren.FE.Types.FEEnumType<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues> PositionUnit
		{
			get
			{
				if (_positionUnitProxy == null) _positionUnitProxy = MotionUnit.PositionUnit.ToCastedProxy<NessyFETypes.DMonUIMotionTypes.GlbUI_MotionPositionUnitValues>();
				return _positionUnitProxy;
			}
		}
	}
}
