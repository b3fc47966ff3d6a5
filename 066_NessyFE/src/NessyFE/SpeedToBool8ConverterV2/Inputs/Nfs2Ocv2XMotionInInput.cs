using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedToBool8ConverterV2.Inputs
{
    /// <summary>
    /// The extended motion input of V2 (lost from the first commit; written after 101's Nfms2OV2XMotionInInput).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class Nfs2Ocv2XMotionInInput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, IFEInput
    {
        private FEInputImpl _impl;

        public Nfs2Ocv2XMotionInInput()
        {
            Name = "XMotionIn";
            Description = "XMotion Input";
            TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
            _impl = new FEInputImpl(this, false);
        }

        public short SourceFunctionElementNumber { [DebuggerStepThrough] get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough] set { _impl.SourceFunctionElementNumber = value; } }
        public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough] get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough] set { _impl.SourceFunctionElementOffset = value; } }
        public bool IsOptional { [DebuggerStepThrough] get { return _impl.IsOptional; } }

        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }
        public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            var clone = (Nfs2Ocv2XMotionInInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
