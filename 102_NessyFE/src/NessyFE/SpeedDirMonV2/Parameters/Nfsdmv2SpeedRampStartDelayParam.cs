using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace NessyFE.SpeedDirMonV2.Parameters
{
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfsdmv2SpeedRampStartDelayParam : FENumericType<byte>, IFEParameter
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        FEParameterImpl _impl;

        public Nfsdmv2SpeedRampStartDelayParam() : base(0, 0, 0, 250, 8)
        {
            Name = @"SpeedRampStartDelay";
            Description = @"Delay for start of ramp";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE
            => _impl.FE;

        public int Offset
            => _impl.Offset;

        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FENumericType<byte> BufferedValue
            => (FENumericType<byte>)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (Nfsdmv2SpeedRampStartDelayParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);

            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
