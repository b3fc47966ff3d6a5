namespace NessyFE.Xor.Inputs
{
    using NessyFE.Xor;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Interfaces;
    using System.ComponentModel;
    using System.Diagnostics;
    using lib.ResourceManagement;
    using NessyFETypes.Bool8Type;

    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [CategoryAttribute(category: "Inputs")]
    public class NfxorInput1Input : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NfxorInput1Input()
        {
            Name = "Input1";
            Description = "XOR gate input 1";
            TypeId = TypeIdValue;
            MinValue = (byte)0;
            MaxValue = (byte)1;
            _impl = new FEInputImpl(this, false);
        }

        public short SourceFunctionElementNumber { [DebuggerStepThrough] get => _impl.SourceFunctionElementNumber; [DebuggerStepThrough] set => _impl.SourceFunctionElementNumber = value; }

        public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough] get => _impl.SourceFunctionElementOffset; [DebuggerStepThrough] set => _impl.SourceFunctionElementOffset = value; }

        public bool IsOptional { [DebuggerStepThrough] get => _impl.IsOptional; }

        public IFEBase FE { [DebuggerStepThrough] get => ((FETypedObjectImpl)_impl).FE; }

        public int Offset { [DebuggerStepThrough] get => ((FETypedObjectImpl)_impl).Offset; }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var result = (NfxorInput1Input)base.CloneCore();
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
