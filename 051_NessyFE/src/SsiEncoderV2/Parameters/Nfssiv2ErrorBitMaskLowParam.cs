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
    public class Nfssiv2ErrorBitMaskLowParam : Nfssiv2ErrorBitMaskLowType, IFEParameter, IFETypedObjectWithBuffering
    {
        FEParameterImpl _impl;

        public Nfssiv2ErrorBitMaskLowParam():base()
        {
            Name = "ErrorBitMaskLow";
            Description = "Error Bit Mask Low";
            TypeId = Nfssiv2ErrorBitMaskLowType.TypeIdValue;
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

        public new Nfssiv2ErrorBitMaskLowType BufferedValue { [DebuggerStepThrough] get { return (Nfssiv2ErrorBitMaskLowType)_impl.BufferedValue; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            Nfssiv2ErrorBitMaskLowParam result = (Nfssiv2ErrorBitMaskLowParam)base.CloneCore();

            result._impl = _impl.Clone(result);

            return result;
        }

        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
