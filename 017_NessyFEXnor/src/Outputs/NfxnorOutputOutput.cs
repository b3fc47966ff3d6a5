using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System.Collections.Generic;

namespace NessyFE.Xnor.Outputs
{
    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfxnorOutputOutput : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;
        
        public NfxnorOutputOutput() 
        {
            Name = "Output";
            Description = "XNOR gate output";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }            
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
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
            var clone = (NfxnorOutputOutput)base.CloneCore();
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
