// The V2 basic encoder's input, which the code generator left out of this part: the twin of the SSI encoder V2 input
// of the same name (051 SsiEncoderV2/Inputs).
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

#pragma warning disable 1591
namespace NessyFE.BasicEncoderV2.Inputs
{
    /// <summary>
    /// Inhibit Error messages, additionally the error recovery time is reduced, Backloop input
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Inputs")]
    public class Nfbev2InhibitErrorMsgInput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private FEInputImpl _impl;

        public Nfbev2InhibitErrorMsgInput()
        {
            Name = "InhibitErrorMsg";
            Description = "Inhibit Error messages, additionally the error recovery time is reduced, Backloop input";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            DefaultValue = 0;
            Value = 0;
            _impl = new FEInputImpl(this, true);
        }

        public System.Int16 SourceFunctionElementNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [System.Diagnostics.DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }        }

        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [System.Diagnostics.DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }        }

        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfbev2InhibitErrorMsgInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
#pragma warning restore 1591
