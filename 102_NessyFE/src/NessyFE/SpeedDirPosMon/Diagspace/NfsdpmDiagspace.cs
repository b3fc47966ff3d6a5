using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SpeedDirPosMon.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class NfsdpmDiagspace : NfsdpmDiagspaceType, IFEDiagspace
    {
        private  FEDiagspaceImpl _impl;
        
        public NfsdpmDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        public IList<FEOnlineValue> GetDiagnosticValues() { return _impl.GetDiagnosticValues(); }

        public IFEBase FE { get { return _impl.FE; } }
        public int Offset { get { return _impl.Offset; } }

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            NfsdpmDiagspace copy  = (NfsdpmDiagspace)base.CloneCore();
            copy._impl = this._impl.Clone(copy);
            return copy;
        }

        public override string ToString() { return _impl.ToString(); }
    }
}
