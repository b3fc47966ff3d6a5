namespace NessyFE.Xor.Outputs
{
    using NessyFE.Xor;
    using Dorreren.FE.TypedObjects;
    using System.Collections.Generic;
    using Dorreren.FE.Interfaces;
    using System.ComponentModel;
    using System.Diagnostics;
    using lib.ResourceManagement;
    using NessyFETypes.Bool8Type;

    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute(category: "Outputs")]
    public class NfxorOutputOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NfxorOutputOutput()
        {
            Name = "Output";
            Description = "XOR gate output";
            TypeId = TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }

        public IFEBase FE { [DebuggerStepThrough] get => ((FETypedObjectImpl)_impl).FE; }

        public int Offset { [DebuggerStepThrough] get => ((FETypedObjectImpl)_impl).Offset; }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var result = (NfxorOutputOutput)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
