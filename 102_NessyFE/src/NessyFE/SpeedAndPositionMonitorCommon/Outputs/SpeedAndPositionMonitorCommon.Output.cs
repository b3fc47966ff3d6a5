using System.Diagnostics;
using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.CoreTypes;
using NessyFETypes.UIBasicTypes;
using NessyFETypes.Bool8Type;

namespace NessyFE.SpeedAndPositionMonitorCommon.Outputs
{
	/// <summary>
	/// Signalisiert den Status des Speedmonitors 0 offen 1 geschlossen
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmMonitorStatusOutput : GlbBool8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmMonitorStatusOutput() :
		base()
		{
			this.Name = "MonitorStatus";
			this.Description = "Status output of Mointor";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmMonitorStatusOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
	/// <summary>
	/// Ausgang Verzögerungsrampe aktiv
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmSlopeActiveOutput : GlbBool8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmSlopeActiveOutput() :
		base()
		{
			this.Name = "SlopeActive";
			this.Description = "Output is assigned to a valid input on Deceleration Slope";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmSlopeActiveOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
	/// <summary>
	/// Signalisiert die Bewegungsrichtung 0 forward 1 rückwärts
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmDirectionStatusOutput : GlbBool8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmDirectionStatusOutput() :
		base()
		{
			this.Name = "DirectionStatus";
			this.Description = "Direction output  0 = forward 1 = backward";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmDirectionStatusOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
	/// <summary>
	/// 0 = no standstill 1 = standstill
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmStandstillOutput : GlbBool8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmStandstillOutput() :
		base()
		{
			this.Name = "Standstill";
			this.Description = "0 = no standstill 1 = standstill";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmStandstillOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
	/// <summary>
	/// Speed level Index  0       = invalid 1       = standstill 2..31 = level index
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmSpeedStatusIDOutput : GlbUInt8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmSpeedStatusIDOutput() :
		base()
		{
			this.Name = "SpeedStatusID";
			this.Description = "Speed level Index  0       = invalid 1       = standstill 2..31 = level index";
			this.TypeId = NessyFETypes.CoreTypes.GlbUInt8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmSpeedStatusIDOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
	/// <summary>
	/// Ist die letzte Geschwindigkeit die höchste Geschwindigkeit das gewählten SpeedStatusID 0 = inaktiv; 1 = aktiv.<br />
	/// Siehe auch Output_SpeedStatusID
	/// </summary>
	[Category("Outputs")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmMaxSpeedEnabledOutput : GlbBool8Type, IFEOutput, IFETypedObject
	{
		private FEOutputImpl _impl;
	
		///<inheritdoc />
		public SdmMaxSpeedEnabledOutput() :
		base()
		{
			this.Name = "MaxSpeedEnabled";
			this.Description = "If SpeedLevel = Maximum Enable Speed Limit";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
	
			_impl = new FEOutputImpl(this);
		}
		
		///<inheritdoc />
		public new TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
		///<inheritdoc />
		[DebuggerStepThrough] public new IList<FEOnlineValue> GetOutputValues() { return _impl.GetOutputValues(); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmMaxSpeedEnabledOutput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	}
}
