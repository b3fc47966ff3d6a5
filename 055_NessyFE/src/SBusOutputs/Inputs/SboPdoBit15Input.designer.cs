namespace NessyFE.SBusOutputs.Inputs
{
    [global::System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Inputs")]
    public class SboPdoBit15Input : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        public SboPdoBit15Input()
        {
            this.Name = "PDOBit15";
            this.Description = "Bit 7 of the PDO data (virtual module)";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }

        public short SourceFunctionElementNumber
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

        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._impl.IsOptional; }
        }

        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._impl.FE; }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var e = (SboPdoBit15Input)base.CloneCore();
            e._impl = this._impl.Clone(e);
            return e;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
