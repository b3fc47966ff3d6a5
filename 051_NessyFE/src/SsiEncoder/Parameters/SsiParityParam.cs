namespace NessyFE.SsiEncoder.Parameters
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class SsiParityParam : SsiParityType, IFEParameter
    {
        private FEParameterImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiParityParam" /> class.
        /// </summary>
        public SsiParityParam()
        {
            this.Name = "Parity";
            this.Description = "Parity Bit";
            this.TypeId = TypeIdValue;
            this._impl = new FEParameterImpl(this);
        }

        /// <inheritdoc/>
        public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get => this._impl.FE; }

        /// <inheritdoc/>
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get => this._impl.Offset; }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }

        /// <inheritdoc/>
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get => this._impl.BufferedValue; }

        /// <inheritdoc/>
        public new SsiParityType BufferedValue { [System.Diagnostics.DebuggerStepThrough] get => (SsiParityType)this._impl.BufferedValue; }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        /// <inheritdoc/>
        protected override object CloneCore()
        {
            SsiParityParam theClone = (SsiParityParam)base.CloneCore();
            theClone._impl = this._impl.Clone(theClone);
            return theClone;
        }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
