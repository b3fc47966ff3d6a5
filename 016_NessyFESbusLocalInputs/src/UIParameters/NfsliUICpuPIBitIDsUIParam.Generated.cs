namespace NessyFE.SbusLocalInputs.UIParameters
{
    [System.CodeDom.Compiler.GeneratedCode("Zentrix.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class NfsliUICpuPIBitIDsUIParam : NessyFETypes.DMonUIBitIDTypes.GlbUI_InputBitIDsType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        public NfsliUICpuPIBitIDsUIParam()
            : base()
        {
            this.Name = "UI_CpuPIBitIDs";
            this.Description = "Stores the IDs of the CPU PI bits. The offset of the array corresponds to the offset in the OutCfgN-parameter.";
            this.TypeId = NessyFETypes.DMonUIBitIDTypes.GlbUI_InputBitIDsType.TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.ContainingOutputs; }
        }
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.ContainingOutputNames; } }
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) { _impl.InternalSetContainingOutputs(outputs); }
        public readonly static System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = 
            new string[]
        {
        }
        ;
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.FE; } }
        public int Offset { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.Offset; } }
        [System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        [System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough()] get { return _impl.BufferedValue; } }
        public NessyFETypes.DMonUIBitIDTypes.GlbUI_InputBitIDsType BufferedValue { [System.Diagnostics.DebuggerStepThrough()] get { return (NessyFETypes.DMonUIBitIDTypes.GlbUI_InputBitIDsType)_impl.BufferedValue; } }
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        protected override object CloneCore()
        {
            var result = (NfsliUICpuPIBitIDsUIParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() { return _impl.ToString(); }
#line hidden
  }
}
