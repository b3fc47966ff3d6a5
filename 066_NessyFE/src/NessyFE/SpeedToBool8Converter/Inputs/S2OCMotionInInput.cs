using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SpeedToBool8Converter.Inputs;
using NessyFETypes.DMonMotionTypes;

namespace NessyFE.SpeedToBool8Converter.Inputs
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class S2OCMotionInInput : GlbMotionType, IFEInput
    {
        private FEInputImpl _impl;

        public S2OCMotionInInput()
        {
            Name = "MotionIn";
            Description = "Motion Input";
            TypeId = GlbMotionType.TypeIdValue;

            _impl = new FEInputImpl(this, false);
        }

		public short SourceFunctionElementNumber { get => _impl.SourceFunctionElementNumber; set => _impl.SourceFunctionElementNumber = value; }
		public IOAddress SourceFunctionElementOffset { get => _impl.SourceFunctionElementOffset; set => _impl.SourceFunctionElementOffset = value; }
		public bool IsOptional => _impl.IsOptional;

		public IFEBase FE => ((FETypedObjectImpl)_impl).FE;
        public int Offset => ((FETypedObjectImpl)_impl).Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (S2OCMotionInInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
