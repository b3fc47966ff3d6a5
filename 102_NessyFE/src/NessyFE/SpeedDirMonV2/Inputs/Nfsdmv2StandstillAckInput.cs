namespace NessyFE.SpeedDirMonV2.Inputs
{

	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Inputs")]
	public class Nfsdmv2StandstillAckInput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput, Dorreren.FE.Interfaces.IFETypedObject
	{
		private Dorreren.FE.TypedObjects.FEInputImpl _impl;

		public Nfsdmv2StandstillAckInput()
			: base()
		{
			this.Name = @"StandstillAck";
			this.Description = @"Aknowledge for Standstill output";
			TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this.DefaultValue = 1;
			this.Value = 1;
			_impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
		}

		public short SourceFunctionElementNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.SourceFunctionElementNumber; }
			[System.Diagnostics.DebuggerStepThrough]
			set { _impl.SourceFunctionElementNumber = value; }
		}

		public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.SourceFunctionElementOffset; }
			[System.Diagnostics.DebuggerStepThrough]
			set { _impl.SourceFunctionElementOffset = value; }
		}

		public bool IsOptional
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.IsOptional; }
		}

		public new Dorreren.FE.Interfaces.IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.FE; }
		}

		public new int Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.Offset; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
		{
			_impl.InternalSetFE(fe, offset);
		}

		protected override object CloneCore()
		{
			Nfsdmv2StandstillAckInput clone = (Nfsdmv2StandstillAckInput)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}

	} // class Nfsdmv2StandstillAckInput
} // namespace
