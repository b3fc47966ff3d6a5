namespace NessyFE.PositionCrossCheck.Inputs
{
	[System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[System.ComponentModel.Category("Inputs")]
	public class NFpccMotionIn2Input : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEInput
	{
		private Dorreren.FE.TypedObjects.FEInputImpl _impl;
		
		public NFpccMotionIn2Input()
		{
			this.Name = "MotionIn2";
			this.Description = "Motion 2 input";
			this.TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
			this._impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, false);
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
			NFpccMotionIn2Input result = (NFpccMotionIn2Input)base.CloneCore();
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
