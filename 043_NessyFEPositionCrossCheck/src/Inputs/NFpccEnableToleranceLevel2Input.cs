namespace NessyFE.PositionCrossCheck.Inputs
{
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Inputs")]
	public class NFpccEnableToleranceLevel2Input : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
	{
		private Dorreren.FE.TypedObjects.FEInputImpl _impl;
		
		public NFpccEnableToleranceLevel2Input()
		{
			this.Name = "EnableToleranceLevel2";
			this.Description = "Enable Limit 2 input";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			base.DefaultValue = System.Convert.ToByte(((System.Object)(false)));
			base.Value = System.Convert.ToByte(((System.Object)(false)));
			this._impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
		}

		public System.Int16 SourceFunctionElementNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.SourceFunctionElementNumber; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this._impl.SourceFunctionElementNumber = value; }
		}
		
		public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.SourceFunctionElementOffset; }
			[System.Diagnostics.DebuggerStepThrough]
			set { this._impl.SourceFunctionElementOffset = value; }
		}
		
		public System.Boolean IsOptional
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._impl.IsOptional; }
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
			NFpccEnableToleranceLevel2Input result = (NFpccEnableToleranceLevel2Input)base.CloneCore();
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
