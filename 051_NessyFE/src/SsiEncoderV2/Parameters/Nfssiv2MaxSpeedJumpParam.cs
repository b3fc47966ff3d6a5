namespace NessyFE.SsiEncoderV2.Parameters
{
	using System;
	using Dorreren.FE;
	using NessyFETypes;
	using Dorreren.FE.Interfaces;
	using Dorreren.FE.Types;
	using Dorreren.FE.Common;
	using Dorreren.FE.TypedObjects;
	using Norvatec.Nessy.Misc.Utils;
	using System.ComponentModel;


	#pragma warning disable 1591 // Disable "MissingXMLComment as it's already documented
	#region paramDefintion

	[System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Parameter")]
	public class Nfssiv2MaxSpeedJumpParam : FENumericType<UInt16>, IFEParameter
	{
		public static readonly FETypeId TypeIdValue =  FETypeId.SubType;

		public Nfssiv2MaxSpeedJumpParam()
			: base( 0, 0, 0, 32767, 16 )
		{
			Name = "MaxSpeedJump" ;
			Description = "Max SpeedJump in Digit_Speed_Scaled (absolute value)";
			TypeId = TypeIdValue;
			_impl = new FEParameterImpl(this);
		}

		#region Backing FE Redirects (FETypedObject - do NOT remove!!!)
		private FEParameterImpl _impl;

		public IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.FE; }
		}

		public int Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void CreateBufferedValue()
		{
			_impl.CreateBufferedValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void BufferedToCurrentValue()
		{
			_impl.BufferedToCurrentValue();
		}

		[System.Diagnostics.DebuggerStepThrough]
		public void ReleaseBufferedValue()
		{
			_impl.ReleaseBufferedValue();
		}

		IFEType IFETypedObjectWithBuffering.BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.BufferedValue; }
		}


		public new FENumericType<UInt16> BufferedValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (FENumericType<UInt16>)_impl.BufferedValue; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			var clone = (Nfssiv2MaxSpeedJumpParam)base.CloneCore ();
			clone._impl = this._impl.Clone(clone);
			return clone;
		}
		#endregion

		[System.Diagnostics.DebuggerStepThrough]
		public override String ToString()
		{
			return _impl.ToString();
		}
	}
	#endregion
	#pragma warning restore 1591
}
