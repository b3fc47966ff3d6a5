using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;

namespace NessyFE.SpeedDirMonV2.Inputs
{
	// The Nessy compiler will set the FE and Offset properties.
	[GeneratedCode(@"Fabrikam.Nessy.CodeGen.CSProject", @"1.2.6.0")]
	[Category("Inputs")]
#pragma warning disable 618
	public class Nfsdmv2RampSel1Input : GlbBool8Type, IFEInput, IFETypedObject
	{
		private FEInputImpl _impl;

		public Nfsdmv2RampSel1Input()
		{
			Name = @"RampSel1";
			Description = @"input for Ramp Select 1";
			TypeId = GlbBool8Type.TypeIdValue;
			DefaultValue = (byte)0;
			Value = (byte)0;
			_impl = new FEInputImpl(this, true);
		}

		public short SourceFunctionElementNumber
		{
			[DebuggerStepThrough]
			get { return _impl.SourceFunctionElementNumber; }
			[DebuggerStepThrough]
			set { _impl.SourceFunctionElementNumber = value; }
		}

		public IOAddress SourceFunctionElementOffset
		{
			[DebuggerStepThrough]
			get { return _impl.SourceFunctionElementOffset; }
			[DebuggerStepThrough]
			set { _impl.SourceFunctionElementOffset = value; }
		}

		public bool IsOptional
		{
			[DebuggerStepThrough]
			get { return _impl.IsOptional; }
		}

		public IFEBase FE
		{
			[DebuggerStepThrough]
			get { return _impl.FE; }
		}

		public int Offset
		{
			[DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		[DebuggerStepThrough]
		void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			Nfsdmv2RampSel1Input e = (Nfsdmv2RampSel1Input)base.CloneCore();
			e._impl = _impl.Clone(e);
			return e;
		}

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
#pragma warning restore 618
}
