namespace NessyFETypes.DMonUIMotionTypes
{
	using System;
	using System.ComponentModel;
	using Dorreren.FE.Interfaces;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Interface for base type UI_Motion. It does not include IncrPerRotation, PosNumerator, PosDenominator, GearFactorNumerator, GearFactorDenominator, MechanicFactorNumerator, MechanicFactorDenominator, MotionType, SpeedDimension.
	/// </summary>
	public interface IUIMotionBaseType : IFEType, ICloneable, INotifyPropertyChanged
	{
		/// <summary>
		/// Both motion types implement these two units. The extended type serves them as cached
		/// casted proxies over its MotionUnit members, and a clone drops the cache so it builds its
		/// own proxies.
		/// </summary>
		Dorreren.FE.Types.FEEnumType<GlbUI_MotionPositionUnitValues> PositionUnit { get; }
		Dorreren.FE.Types.FEEnumType<GlbUI_MotionSpeedUnitValues> SpeedUnit { get; }
	}

	/// <summary>
	/// Interface for datatype UI_Motion.
	/// </summary>
	public interface IUIMotionType : IUIMotionBaseType
	{
		/// <summary>
		/// In the concrete type every scaling factor declares a range from 1 to UInt32.MaxValue
		/// with default 1, except PosDenominator, which defaults to 512.
		/// </summary>
		Dorreren.FE.Types.FENumericType<UInt32> IncrPerRotation { get; }
		Dorreren.FE.Types.FENumericType<UInt32> PosNumerator { get; }
		Dorreren.FE.Types.FENumericType<UInt32> PosDenominator { get; }
		Dorreren.FE.Types.FENumericType<UInt32> GearFactorNumerator { get; }
		Dorreren.FE.Types.FENumericType<UInt32> GearFactorDenominator { get; }
		Dorreren.FE.Types.FENumericType<UInt32> MechanicFactorNumerator { get; }
		Dorreren.FE.Types.FENumericType<UInt32> MechanicFactorDenominator { get; }
		Dorreren.FE.Types.FEEnumType<GlbUI_MotionSpeedDimensionValues> SpeedDimension { get; }
	}
}
