namespace NessyFE.SsiEncoderV2.Parameters
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfssiv2OffsetMachineDigitParam : FENumericType<int>, IFEParameter, IFETypedObjectWithBuffering
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        FEParameterImpl _impl;

        public Nfssiv2OffsetMachineDigitParam():base(
            0, // initialValue
            0, int.MinValue, int.MaxValue, 32)
        {
            Name = "OffsetMachineDigit";
            Description = "Position offset of machine in digits";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }

        public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }

        [DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }

        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }

        public new FENumericType<int> BufferedValue { [DebuggerStepThrough] get { return (FENumericType<int>)_impl.BufferedValue; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            Nfssiv2OffsetMachineDigitParam result = (Nfssiv2OffsetMachineDigitParam)base.CloneCore();

            result._impl = _impl.Clone(result);

            return result;
        }

        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
