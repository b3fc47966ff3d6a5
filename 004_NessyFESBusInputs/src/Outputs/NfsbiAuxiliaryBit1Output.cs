// 8<----- generated with CodeGen version 1.2.6.0 ----->8


namespace NessyFE.SBusInputs.Outputs
{
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Outputs")]
    public class NfsbiAuxiliaryBit1Output :  NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
    {
        #region Standard implementation (copy & paste from template output)

        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        public NfsbiAuxiliaryBit1Output()
        {
            Name = "AuxiliaryBit1";
            Description = "Bit 1 of the Auxiliary data  (physical module)";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams { [System.Diagnostics.DebuggerStepThrough] get => _impl.UIParams; }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        [System.Diagnostics.DebuggerStepThrough]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get => _impl.FE; }
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get => _impl.Offset; }
        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var output = (NfsbiAuxiliaryBit1Output)base.CloneCore();
            output._impl = _impl.Clone(output);
            return output;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() => _impl.ToString();

        #endregion
    }
}
