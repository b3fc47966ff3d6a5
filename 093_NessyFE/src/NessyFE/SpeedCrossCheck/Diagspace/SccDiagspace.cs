using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;


namespace NessyFE.SpeedCrossCheck.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class SccDiagspace : SccDiagspaceType, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        /// <summary>
        /// Empty Constructor for the FE class
        /// </summary>
        public SccDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }

        /// <summary>
        /// FE-Control which used this FE
        /// </summary>
        public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

        /// <summary>
        /// Offset of the FE in the buffer
        /// </summary>
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var newObject = (SccDiagspace)base.CloneCore();
            newObject._impl = _impl.Clone((IFEDiagspace)newObject);
            return newObject;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
