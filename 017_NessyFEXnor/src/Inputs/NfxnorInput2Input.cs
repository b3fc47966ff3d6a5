using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.Xnor.Inputs
{
    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfxnorInput2Input : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;
        
        public NfxnorInput2Input() 
        {
            Name = "Input2";
            Description = "XNOR gate input 2";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            MinValue = 0;
            MaxValue = 1;
            _impl = new FEInputImpl(this, false);
        }

        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }
        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }
        public bool IsOptional            
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }
        public IFEBase FE 
        { 
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset 
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var clone = (NfxnorInput2Input)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
