using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFETypes.EasyAppStationaryMachineType
{
	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class GlbUI_ParametersType : FEStructType
	{
		
		public static readonly FETypeId TypeIdValue = new FETypeId(31000);
		
		public GlbUI_ParametersType() : base(GetMembers())
		{
			Name = "UI_Parameters";
			Description = "Type Definition for easy app - Stationary Machine";
			TypeId = TypeIdValue;
		}
		
		private static IEnumerable<IFEType> GetMembers()
		{
			yield return new FEEnumType<GlbUI_ParametersCouplingValues>(16) { Name = "Coupling", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersCouplingValues.Inelastic, Value = GlbUI_ParametersCouplingValues.Inelastic };
			yield return new FEEnumType<GlbUI_ParametersEncoder1Values>(16) { Name = "Encoder1", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersEncoder1Values.Other, Value = GlbUI_ParametersEncoder1Values.Other };
			yield return new FEEnumType<GlbUI_ParametersEncoder2Values>(16) { Name = "Encoder2", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersEncoder2Values.Other, Value = GlbUI_ParametersEncoder2Values.Other };
			yield return new FEEnumType<GlbUI_ParametersConnectedEncoder1Values>(16) { Name = "ConnectedEncoder1", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersConnectedEncoder1Values.None, Value = GlbUI_ParametersConnectedEncoder1Values.None };
			yield return new FEEnumType<GlbUI_ParametersConnectedEncoder2Values>(16) { Name = "ConnectedEncoder2", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersConnectedEncoder2Values.None, Value = GlbUI_ParametersConnectedEncoder2Values.None };
			yield return new FENumericType<ushort>(20, 20, 0, 1000, 16) { Name = "MechanicalPeriod", Description = "", TypeId = FETypeId.SubType };
			yield return new FEEnumType<GlbUI_ParametersAutomaticErrorResetTypeValues>(16) { Name = "AutomaticErrorResetType", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersAutomaticErrorResetTypeValues.Without, Value = GlbUI_ParametersAutomaticErrorResetTypeValues.Without };
			yield return new FENumericType<ushort>(4, 4, 0, 100, 16) { Name = "SignalProgagationDelayOfMotion2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(1, 1, 0, 32765, 16) { Name = "StandstillSpeed", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(48, 48, 0, 248, 16) { Name = "ReactionTime", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(10, 10, 1, 32766, 32) { Name = "ReducedSpeed2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(500, 500, 0, 500000000, 64) { Name = "PositionWindow", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(1, 1, 1, 4, 16) { Name = "SlopeCount", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(1, 1, 1, 4, 16) { Name = "RampCount", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(1000, 1000, 0, ulong.MaxValue, 64) { Name = "SlopeSpeedReduction1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(1000, 1000, 0, ulong.MaxValue, 64) { Name = "SlopeDuration1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(1, 1, 0, 2147483647, 32) { Name = "SlopeDeceleration1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeSpeedReduction2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeDuration2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, 2147483647, 32) { Name = "SlopeDeceleration2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeSpeedReduction3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeDuration3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, 2147483647, 32) { Name = "SlopeDeceleration3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeSpeedReduction4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "SlopeDuration4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, 2147483647, 32) { Name = "SlopeDeceleration4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(2000, 2000, 0, ulong.MaxValue, 64) { Name = "StopRampsSpeedReduction1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(1000, 1000, 0, ulong.MaxValue, 64) { Name = "StopRampsDuration1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(2, 2, 0, uint.MaxValue, 32) { Name = "StopRampsDeceleration1", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsSpeedReduction2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsDuration2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, uint.MaxValue, 32) { Name = "StopRampsDeceleration2", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsSpeedReduction3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsDuration3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, uint.MaxValue, 32) { Name = "StopRampsDeceleration3", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsSpeedReduction4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 64) { Name = "StopRampsDuration4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<uint>(0, 0, 0, uint.MaxValue, 32) { Name = "StopRampsDeceleration4", Description = "", TypeId = FETypeId.SubType };
			yield return new FENumericType<double>(0, 0, double.MinValue, double.MaxValue, 64) { Name = "ConnectedSpeedAquesitionResolution", Description = "This is the resulution that is provided over ui param", TypeId = FETypeId.SubType };
			yield return new FENumericType<double>(0, 0, double.MinValue, double.MaxValue, 64) { Name = "SpeedAquesitionResolution", Description = "This is used for calculate rules", TypeId = FETypeId.SubType };
			yield return new FEBoolType() { Name = "EnableErrorReset", Description = "", TypeId = FETypeId.SubType, DefaultValue = false, Value = false };
			yield return new FEBoolType() { Name = "ExpertMode", Description = "", TypeId = FETypeId.SubType, DefaultValue = false, Value = false };
			yield return new FEEnumType<GlbUI_ParametersMotionTypeValues>(16) { Name = "MotionType", Description = "", TypeId = FETypeId.SubType, DefaultValue = GlbUI_ParametersMotionTypeValues.Linear, Value = GlbUI_ParametersMotionTypeValues.Linear };
			yield return new FENumericType<ushort>(1, 1, 1, 4, 16) { Name = "PositionUnitLinear", Description = "Position units for linear motion type", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(5, 5, 5, 6, 16) { Name = "PositionUnitRotatory", Description = "Position units for rotatory motion type", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(1, 1, 1, 5, 16) { Name = "SpeedUnitLinear", Description = "Speed units for linear motion type", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(6, 6, 6, 8, 16) { Name = "SpeedUnitRotatory", Description = "Speed units for rotatory motion type", TypeId = FETypeId.SubType };
			yield return new FENumericType<ushort>(6000, 6000, 1, 32767, 16) { Name = "MaxSpeed", Description = "MaxSpeed value", TypeId = FETypeId.SubType };
		}
		
		#region MemberGetters
		
		public FEEnumType<GlbUI_ParametersCouplingValues> Coupling { get { return Get<FEEnumType<GlbUI_ParametersCouplingValues>>("Coupling"); } }
		public FEEnumType<GlbUI_ParametersEncoder1Values> Encoder1 { get { return Get<FEEnumType<GlbUI_ParametersEncoder1Values>>("Encoder1"); } }
		public FEEnumType<GlbUI_ParametersEncoder2Values> Encoder2 { get { return Get<FEEnumType<GlbUI_ParametersEncoder2Values>>("Encoder2"); } }
		public FEEnumType<GlbUI_ParametersConnectedEncoder1Values> ConnectedEncoder1 { get { return Get<FEEnumType<GlbUI_ParametersConnectedEncoder1Values>>("ConnectedEncoder1"); } }
		public FEEnumType<GlbUI_ParametersConnectedEncoder2Values> ConnectedEncoder2 { get { return Get<FEEnumType<GlbUI_ParametersConnectedEncoder2Values>>("ConnectedEncoder2"); } }
		public FENumericType<ushort> MechanicalPeriod { get { return Get<FENumericType<ushort>>("MechanicalPeriod"); } }
		public FEEnumType<GlbUI_ParametersAutomaticErrorResetTypeValues> AutomaticErrorResetType { get { return Get<FEEnumType<GlbUI_ParametersAutomaticErrorResetTypeValues>>("AutomaticErrorResetType"); } }
		public FENumericType<ushort> SignalProgagationDelayOfMotion2 { get { return Get<FENumericType<ushort>>("SignalProgagationDelayOfMotion2"); } }
		public FENumericType<ushort> StandstillSpeed { get { return Get<FENumericType<ushort>>("StandstillSpeed"); } }
		public FENumericType<ushort> ReactionTime { get { return Get<FENumericType<ushort>>("ReactionTime"); } }
		public FENumericType<uint> ReducedSpeed2 { get { return Get<FENumericType<uint>>("ReducedSpeed2"); } }
		public FENumericType<ulong> PositionWindow { get { return Get<FENumericType<ulong>>("PositionWindow"); } }
		public FENumericType<ushort> SlopeCount { get { return Get<FENumericType<ushort>>("SlopeCount"); } }
		public FENumericType<ushort> RampCount { get { return Get<FENumericType<ushort>>("RampCount"); } }
		public FENumericType<ulong> SlopeSpeedReduction1 { get { return Get<FENumericType<ulong>>("SlopeSpeedReduction1"); } }
		public FENumericType<ulong> SlopeDuration1 { get { return Get<FENumericType<ulong>>("SlopeDuration1"); } }
		public FENumericType<uint> SlopeDeceleration1 { get { return Get<FENumericType<uint>>("SlopeDeceleration1"); } }
		public FENumericType<ulong> SlopeSpeedReduction2 { get { return Get<FENumericType<ulong>>("SlopeSpeedReduction2"); } }
		public FENumericType<ulong> SlopeDuration2 { get { return Get<FENumericType<ulong>>("SlopeDuration2"); } }
		public FENumericType<uint> SlopeDeceleration2 { get { return Get<FENumericType<uint>>("SlopeDeceleration2"); } }
		public FENumericType<ulong> SlopeSpeedReduction3 { get { return Get<FENumericType<ulong>>("SlopeSpeedReduction3"); } }
		public FENumericType<ulong> SlopeDuration3 { get { return Get<FENumericType<ulong>>("SlopeDuration3"); } }
		public FENumericType<uint> SlopeDeceleration3 { get { return Get<FENumericType<uint>>("SlopeDeceleration3"); } }
		public FENumericType<ulong> SlopeSpeedReduction4 { get { return Get<FENumericType<ulong>>("SlopeSpeedReduction4"); } }
		public FENumericType<ulong> SlopeDuration4 { get { return Get<FENumericType<ulong>>("SlopeDuration4"); } }
		public FENumericType<uint> SlopeDeceleration4 { get { return Get<FENumericType<uint>>("SlopeDeceleration4"); } }
		public FENumericType<ulong> StopRampsSpeedReduction1 { get { return Get<FENumericType<ulong>>("StopRampsSpeedReduction1"); } }
		public FENumericType<ulong> StopRampsDuration1 { get { return Get<FENumericType<ulong>>("StopRampsDuration1"); } }
		public FENumericType<uint> StopRampsDeceleration1 { get { return Get<FENumericType<uint>>("StopRampsDeceleration1"); } }
		public FENumericType<ulong> StopRampsSpeedReduction2 { get { return Get<FENumericType<ulong>>("StopRampsSpeedReduction2"); } }
		public FENumericType<ulong> StopRampsDuration2 { get { return Get<FENumericType<ulong>>("StopRampsDuration2"); } }
		public FENumericType<uint> StopRampsDeceleration2 { get { return Get<FENumericType<uint>>("StopRampsDeceleration2"); } }
		public FENumericType<ulong> StopRampsSpeedReduction3 { get { return Get<FENumericType<ulong>>("StopRampsSpeedReduction3"); } }
		public FENumericType<ulong> StopRampsDuration3 { get { return Get<FENumericType<ulong>>("StopRampsDuration3"); } }
		public FENumericType<uint> StopRampsDeceleration3 { get { return Get<FENumericType<uint>>("StopRampsDeceleration3"); } }
		public FENumericType<ulong> StopRampsSpeedReduction4 { get { return Get<FENumericType<ulong>>("StopRampsSpeedReduction4"); } }
		public FENumericType<ulong> StopRampsDuration4 { get { return Get<FENumericType<ulong>>("StopRampsDuration4"); } }
		public FENumericType<uint> StopRampsDeceleration4 { get { return Get<FENumericType<uint>>("StopRampsDeceleration4"); } }
		public FENumericType<double> ConnectedSpeedAquesitionResolution { get { return Get<FENumericType<double>>("ConnectedSpeedAquesitionResolution"); } }
		public FENumericType<double> SpeedAquesitionResolution { get { return Get<FENumericType<double>>("SpeedAquesitionResolution"); } }
		public FEBoolType EnableErrorReset { get { return Get<FEBoolType>("EnableErrorReset"); } }
		public FEBoolType ExpertMode { get { return Get<FEBoolType>("ExpertMode"); } }
		public FEEnumType<GlbUI_ParametersMotionTypeValues> MotionType { get { return Get<FEEnumType<GlbUI_ParametersMotionTypeValues>>("MotionType"); } }
		public FENumericType<ushort> PositionUnitLinear { get { return Get<FENumericType<ushort>>("PositionUnitLinear"); } }
		public FENumericType<ushort> PositionUnitRotatory { get { return Get<FENumericType<ushort>>("PositionUnitRotatory"); } }
		public FENumericType<ushort> SpeedUnitLinear { get { return Get<FENumericType<ushort>>("SpeedUnitLinear"); } }
		public FENumericType<ushort> SpeedUnitRotatory { get { return Get<FENumericType<ushort>>("SpeedUnitRotatory"); } }
		public FENumericType<ushort> MaxSpeed { get { return Get<FENumericType<ushort>>("MaxSpeed"); } }
		
		#endregion
	}
}
