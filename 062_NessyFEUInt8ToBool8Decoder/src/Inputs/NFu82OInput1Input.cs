using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.CoreTypes;
namespace NessyFE.UInt8ToBool8Decoder.Inputs
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Inputs")]
    public class NFu82OInput1Input : GlbUInt8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NFu82OInput1Input()
            : base()
        {
            this.Name = "Input1";
            this.Description = "Input1";
            this.TypeId = GlbUInt8Type.TypeIdValue;
            this.MinValue = 0;
            this.MaxValue = 255;
            _impl = new FEInputImpl(this, false);
        }

        public short SourceFunctionElementNumber
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.SourceFunctionElementNumber; }
            [System.Diagnostics.DebuggerStepThrough()]
            set { _impl.SourceFunctionElementNumber = value; }
        }

        public IOAddress SourceFunctionElementOffset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.SourceFunctionElementOffset; }
            [System.Diagnostics.DebuggerStepThrough()]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.IsOptional; }
        }
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NFu82OInput1Input clone = (NFu82OInput1Input)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
