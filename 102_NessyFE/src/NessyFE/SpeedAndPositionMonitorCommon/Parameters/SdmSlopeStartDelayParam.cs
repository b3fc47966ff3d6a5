using System;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedAndPositionMonitorCommon.Parameters 
{
	[GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject","1.2.6.0")]	
	[Category("Parameter")]
	public class SdmSlopeStartDelayParam : FENumericType<byte>, IFEParameter
	{
		#region Fields

				private FEParameterImpl _impl;

		#endregion Fields
		#region Construction / Destruction

				public SdmSlopeStartDelayParam() : base(0,0,0,250,8)
		{
			Name = "SlopeStartDelay";
			Description = "Delay for start of slope";
			TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);		
		}

		#endregion Construction / Destruction

		#region Properties

		#region IFETypedObject implementation

				public IFEBase FE
		{
			[DebuggerStepThrough]
			get { return _impl.FE; }
		}

				public Int32 Offset
		{
			[DebuggerStepThrough]
			get { return _impl.Offset; }
		}

				#endregion IFETypedObject implementation

		#region IFETypedObjectWithBuffering implementation

				[DebuggerStepThrough]
		public void CreateBufferedValue() { _impl.CreateBufferedValue(); }

				[DebuggerStepThrough]
		public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }

				[DebuggerStepThrough]
		public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }

				IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[DebuggerStepThrough]
			get { return _impl.BufferedValue; }
		}

				public new FENumericType<byte> BufferedValue
		{
			[DebuggerStepThrough]
			get { return (FENumericType<byte>)_impl.BufferedValue; }
		}

				#endregion IFETypedObjectWithBuffering implementation

		#region IFETypedObjectWorker implementation

				[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset) { _impl.InternalSetFE(fe, offset); }

				#endregion IFETypedObjectWorker implementation

		#region ICloneable implementation / memberwise cloning

				protected override object CloneCore()
		{
			SdmSlopeStartDelayParam result = (SdmSlopeStartDelayParam)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}

				#endregion
		#endregion Properties

		#region Methods
				#region Overridden methods
				[DebuggerStepThrough]
		public override string ToString() { return _impl.ToString(); }
		#endregion Overridden methods
		#endregion Methods

		public static readonly FETypeId TypeIdValue = FETypeId.SubType;
	}
}
