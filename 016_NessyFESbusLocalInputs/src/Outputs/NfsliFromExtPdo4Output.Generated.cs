namespace NessyFE.SbusLocalInputs.Outputs
{
    [System.CodeDom.Compiler.GeneratedCode("Zentrix.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Outputs")]
    public class NfsliFromExtPdo4Output : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
    {
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;
        public NfsliFromExtPdo4Output()
            : base()
        {
            this.Name = "FromExtPdo4";
            this.Description = "Input value of physical local input configured by the inputs configuration parameter";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.UIParams; }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams) { _impl.InternalSetUIParams(uiParams); }
        [System.Diagnostics.DebuggerStepThrough()]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.FE; } }
        public int Offset { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.Offset; } }
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
            var result = (NfsliFromExtPdo4Output)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() { return _impl.ToString(); }
#line hidden
  }
}
