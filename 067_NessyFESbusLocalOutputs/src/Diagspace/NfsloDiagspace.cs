using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SbusLocalOutputs.Diagspace
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class NfsloDiagspace : NfsloDiagspaceType, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        public NfsloDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }
        

        #region IFETypedObject interface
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
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        #region ICloneable interface
        protected override object CloneCore()
        {
            NfsloDiagspace clone = (NfsloDiagspace) base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
