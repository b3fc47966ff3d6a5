namespace NessyFE.MotionValidToBool8Converter.Inputs
{
	using System;
	using System.Diagnostics;

	using Dorreren.FE.Interfaces;
	using Dorreren.FE.TypedObjects;

	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Inputs")]
	public class MV2OMotionInInput
		: NessyFETypes.DMonMotionTypes.GlbMotionType, IFEInput
	{
		FEInputImpl _impl;

		public MV2OMotionInInput()
		{
			this.Name = "MotionIn";
			this.Description = "Motion Input";
			this.TypeId = NessyFETypes.DMonMotionTypes.GlbMotionType.TypeIdValue;

			_impl = new FEInputImpl(this, false);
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

		public Boolean IsOptional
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
			MV2OMotionInInput result = (MV2OMotionInInput)base.CloneCore();
			result._impl = _impl.Clone(result);
			return result;
		}

		[DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
