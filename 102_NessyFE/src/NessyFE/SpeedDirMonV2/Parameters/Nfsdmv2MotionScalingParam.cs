using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.DMonExtendedMotionTypes;

namespace NessyFE.SpeedDirMonV2.Parameters
{
    /// <summary>
    /// Motion data
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfsdmv2MotionScalingParam : GlbXMotionScalingType, IFEParameter
    {
        FEParameterImpl _impl;

        public Nfsdmv2MotionScalingParam()
        {
            Name = @"MotionScaling";
            Description = @"MotionScaling";
            TypeId = GlbXMotionScalingType.TypeIdValue;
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

        public GlbXMotionScalingType BufferedValue
            => (GlbXMotionScalingType)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (Nfsdmv2MotionScalingParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);

            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
