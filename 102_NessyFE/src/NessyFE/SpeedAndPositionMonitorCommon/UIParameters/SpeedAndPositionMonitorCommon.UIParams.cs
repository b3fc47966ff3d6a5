using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.CoreTypes;
using NessyFETypes.UIBasicTypes;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.DMonUISlopesType;
using NessyFETypes.Bool8Type;

namespace NessyFE.SpeedAndPositionMonitorCommon.UIParameters
{
	/// <summary>
	/// Dieser Parameter wird für die UI verwendet, um die InMption Motingins einzugeben
	/// </summary>
	[Category("UI Parameters")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmInMotion1UIParam : GlbUI_MotionType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject
	{
		private FEUIParameterImpl _impl;
	
		///<inheritdoc />
		public SdmInMotion1UIParam() :
		base()
		{
			this.Name = "InMotion1";
			this.Description = "UI_MotionParam";
			this.TypeId = NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType.TypeIdValue;
	
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}
	
		///<inheritdoc />
		public new TypedObjectsCollection<IFEOutput> ContainingOutputs { [DebuggerStepThrough] get => _impl.ContainingOutputs; }
		///<inheritdoc />
		public new IEnumerable<string> ContainingOutputNames { [DebuggerStepThrough] get => _impl.ContainingOutputNames; }
		///<inheritdoc />
		[DebuggerStepThrough] void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) { _impl.InternalSetContainingOutputs(outputs); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough] public new void CreateBufferedValue() { _impl.CreateBufferedValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
		///<inheritdoc />
		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get => _impl.BufferedValue; }
		///<inheritdoc />
		public new NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType BufferedValue { [DebuggerStepThrough] get => (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType)_impl.BufferedValue; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmInMotion1UIParam)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	
		/// <summary>
		/// Liste der Outputs in denen dieser UI Parameter enthalten ist.<br />
		/// Diese Liste wird benutzt um die Outputs zu referenzieren, in denen dieser UI Parameter enthalten ist.<br />
		/// Daher sollte die Namensreferenz bestehende Outputs in der aktuellen FE referenzieren.
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
		};
	}
	
	/// <summary>
	/// don't use this UI parameter.<br />
	/// It is a reference generated from Monitor_Param(SetMotion1) which is not intended to be used directly by a logic editor.<br />
	/// Please use one of the other UI Parameters which represent the UI Motion type.
	/// </summary>
	[Category("UI Parameters")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmMotionUIUIParam : GlbUI_MotionType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject
	{
		private FEUIParameterImpl _impl;
	
		///<inheritdoc />
		public SdmMotionUIUIParam() :
		base()
		{
			this.Name = "MotionUI";
			this.Description = "UI_MotionParam";
			this.TypeId = NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType.TypeIdValue;
	
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}
	
		///<inheritdoc />
		public new TypedObjectsCollection<IFEOutput> ContainingOutputs { [DebuggerStepThrough] get => _impl.ContainingOutputs; }
		///<inheritdoc />
		public new IEnumerable<string> ContainingOutputNames { [DebuggerStepThrough] get => _impl.ContainingOutputNames; }
		///<inheritdoc />
		[DebuggerStepThrough] void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) { _impl.InternalSetContainingOutputs(outputs); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough] public new void CreateBufferedValue() { _impl.CreateBufferedValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
		///<inheritdoc />
		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get => _impl.BufferedValue; }
		///<inheritdoc />
		public new NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType BufferedValue { [DebuggerStepThrough] get => (NessyFETypes.DMonUIMotionTypes.GlbUI_MotionType)_impl.BufferedValue; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmMotionUIUIParam)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	
		/// <summary>
		/// Liste der Outputs in denen dieser UI Parameter enthalten ist.<br />
		/// Diese Liste wird benutzt um die Outputs zu referenzieren, in denen dieser UI Parameter enthalten ist.<br />
		/// Daher sollte die Namensreferenz bestehende Outputs in der aktuellen FE referenzieren.
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
		};
	}
	
	/// <summary>
	/// don't use this UI parameter.<br />
	/// It is a reference generated from Monitor_Param(SetSlopes) which is not intended to be used directly by a logic editor.<br />
	/// Please use one of other UI Parameters which represent the UI Slopes type.
	/// </summary>
	[Category("UI Parameters")]
	[GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
	public class SdmSlopesUIUIParam : GlbUI_SlopesType, IFEUIParameter, IFETypedObjectWithBuffering, IFETypedObject
	{
		private FEUIParameterImpl _impl;
	
		///<inheritdoc />
		public SdmSlopesUIUIParam() :
		base()
		{
			this.Name = "SlopesUI";
			this.Description = "UI_SlopeParam";
			this.TypeId = NessyFETypes.DMonUISlopesType.GlbUI_SlopesType.TypeIdValue;
	
			_impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
		}
	
		///<inheritdoc />
		public new TypedObjectsCollection<IFEOutput> ContainingOutputs { [DebuggerStepThrough] get => _impl.ContainingOutputs; }
		///<inheritdoc />
		public new IEnumerable<string> ContainingOutputNames { [DebuggerStepThrough] get => _impl.ContainingOutputNames; }
		///<inheritdoc />
		[DebuggerStepThrough] void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) { _impl.InternalSetContainingOutputs(outputs); }
	
		///<inheritdoc />
		public new IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }
		///<inheritdoc />
		public new int Offset { [DebuggerStepThrough] get => _impl.Offset; }
		
		///<inheritdoc />
		[DebuggerStepThrough] public new void CreateBufferedValue() { _impl.CreateBufferedValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
		///<inheritdoc />
		[DebuggerStepThrough] public new void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
		///<inheritdoc />
		IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get => _impl.BufferedValue; }
		///<inheritdoc />
		public new NessyFETypes.DMonUISlopesType.GlbUI_SlopesType BufferedValue { [DebuggerStepThrough] get => (NessyFETypes.DMonUISlopesType.GlbUI_SlopesType)_impl.BufferedValue; }
	
		///<inheritdoc />
		[DebuggerStepThrough] void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
	
		///<inheritdoc />
		[DebuggerStepThrough] public override string ToString() => _impl.ToString();
		///<inheritdoc />
		protected override object CloneCore()
		{
			var result = (SdmSlopesUIUIParam)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}
	
		/// <summary>
		/// Liste der Outputs in denen dieser UI Parameter enthalten ist.<br />
		/// Diese Liste wird benutzt um die Outputs zu referenzieren, in denen dieser UI Parameter enthalten ist.<br />
		/// Daher sollte die Namensreferenz bestehende Outputs in der aktuellen FE referenzieren.
		/// </summary>
		public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
		};
	}
	
}
