namespace NessyFE.SpeedDirPosMon.Outputs
{

	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NfsdpmMonitorStatusOutput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput, Dorreren.FE.Interfaces.IFETypedObject
	{
		private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

		public NfsdpmMonitorStatusOutput()
			: base()
		{
			this.Name = @"MonitorStatus";
			this.Description = @"Status output of Mointor";
			TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			_impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
		}

		public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return _impl.UIParams; }
		}

		[System.Diagnostics.DebuggerStepThrough]
		void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
		{
			_impl.InternalSetUIParams(uiParams);
		}

		[System.Diagnostics.DebuggerStepThrough]
		public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
		{
			return _impl.GetOutputValues();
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
			NfsdpmMonitorStatusOutput clone = (NfsdpmMonitorStatusOutput)base.CloneCore();
			clone._impl = _impl.Clone(clone);
			return clone;
		}

		[System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}

	} // class NfsdpmMonitorStatusOutput
} // namespace
