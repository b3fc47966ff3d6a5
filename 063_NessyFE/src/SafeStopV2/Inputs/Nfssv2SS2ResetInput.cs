namespace NessyFE.SafeStopV2.Inputs
{
	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0"), 
     System.ComponentModel.Category("Inputs")]
	public class Nfssv2SS2ResetInput: NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput 
	{
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="Nfssv2SS2ResetInput"/> class.
        /// </summary>
        public Nfssv2SS2ResetInput()
        {
			this.Name = "SS2Reset";
			this.Description = "Reset input";
			this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
			this.DefaultValue = 0;
            this.Value = 0;
            
	this._impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
		}

public short SourceFunctionElementNumber
{ 
	[System.Diagnostics.DebuggerStepThrough]
	get
	{ 
		return _impl.SourceFunctionElementNumber;
	}

	[System.Diagnostics.DebuggerStepThrough]
	set
	{
		_impl.SourceFunctionElementNumber = value;
	}
}

public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
{
	[System.Diagnostics.DebuggerStepThrough]
	get
	{ 
		return _impl.SourceFunctionElementOffset;
	}

	[System.Diagnostics.DebuggerStepThrough]
	set 
	{
		_impl.SourceFunctionElementOffset = value;
	}
}
public bool IsOptional
{
	[System.Diagnostics.DebuggerStepThrough]
	get
	{ 
		return _impl.IsOptional;
	}
}

		#region FETypedObject	
	public Dorreren.FE.Interfaces.IFEBase FE
	{ 
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return _impl.FE;
		}
	}

	public int Offset
	{ 
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return _impl.Offset;
		}
	}

	[System.Diagnostics.DebuggerStepThrough]
	void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
	{
		_impl.InternalSetFE(fe, offset);
	}
	#endregion

		
        /// <summary>
        /// Clones the input.
        /// </summary>
        /// <returns>Cloned input</returns>
        protected override object CloneCore()
        {
			var clone = (Nfssv2SS2ResetInput)base.CloneCore();
			clone._impl = this._impl.Clone(clone);
            return clone;
        }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Diagnostics.DebuggerStepThrough]
		public override string ToString()
		{
			return _impl.ToString();
		}
	}
}
