namespace NessyFE.Or.Inputs
{
    /// <summary>
    /// Base type for NforIn6Input (inherits from Bool8Type)
    /// Name: In6
    /// Description: OR Gate Input 6
    /// value Control type: None
    /// Range: [0,1]
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.CategoryAttribute("Inputs")]
    public class NforIn6Input : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        public NforIn6Input()
        {
            // Note NforIn6Input must set these members in its ctor!
            Name = "In6";
            Description = "OR Gate Input 6";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            DefaultValue = (System.Byte)(0);
            Value = (System.Byte)(0);
            MinValue = (System.Byte)(0);
            MaxValue = (System.Byte)(1);

            _impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }

        public short SourceFunctionElementNumber
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {return _impl.SourceFunctionElementNumber;}
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {_impl.SourceFunctionElementNumber = value;}
        }

        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {return _impl.SourceFunctionElementOffset;}
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {_impl.SourceFunctionElementOffset = value;}
        }

        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {return _impl.IsOptional;}

        }

        /// <summary>
        /// Gets the IFE of this item.
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return _impl.FE; }
        }

        /// <summary>
        /// Returns the Offset of this Object within the IFE
        /// </summary>
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return _impl.Offset; }
        }

        /// <summary>
        /// Sets the IFE interface and its offset.<br></br>
        /// This method is for internal use only.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NforIn6Input result = (NforIn6Input)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
