using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.Edm.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class NfedmDiagspace : NfedmDiagspaceType, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        public NfedmDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        public override string ToString()
        {
            return _impl.ToString();
        }

        public IFEBase FE
        {
            get { return _impl.FE;  }
        }

        public int Offset
        {
            get { return _impl.Offset; }
        }

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NfedmDiagspace clone = (NfedmDiagspace)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
          return _impl.GetDiagnosticValues();
        }     
    }
}
