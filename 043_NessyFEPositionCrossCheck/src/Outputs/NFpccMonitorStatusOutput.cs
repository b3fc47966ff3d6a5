namespace NessyFE.PositionCrossCheck.Outputs
{
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Outputs")]
	public class NFpccMonitorStatusOutput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
	{
		private Dorreren.FE.TypedObjects.FEOutputImpl _impl;
		
		public NFpccMonitorStatusOutput()
		{
			this.Name = "MonitorStatus";
			this.Description = "FE Monitor Status";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this._impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
		}
		
		public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.UIParams; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
		{
				this._impl.InternalSetUIParams(uiParams);
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
		{
			return this._impl.GetOutputValues();
		}

		public Dorreren.FE.Interfaces.IFEBase FE
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)this._impl).FE; }
		}
		
		public int Offset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)this._impl).Offset; }
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
		{
				((Dorreren.FE.TypedObjects.FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
		}
		
		protected override object CloneCore()
		{
			NFpccMonitorStatusOutput result = (NFpccMonitorStatusOutput)base.CloneCore();
			result._impl = this._impl.Clone(result);
			return result;
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		public override System.String ToString()
		{
			return this._impl.ToString();
		}
	}
}
