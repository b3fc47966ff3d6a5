namespace NessyFE.SbusLocalInputs.Diagspace
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Dorreren.FE.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using NessyFE.SbusLocalInputs;
    using NFIN = NessyFE.SbusLocalInputs.Diagspace.NfsliDiagspace;
    using NFIT = NessyFE.SbusLocalInputs.Diagspace.NfsliDiagspaceType;

    /// <summary>
    /// Complete class: Class NfsliDiagspace
    /// </summary>
    [Category("Diagspace")]
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliDiagspace : NFIT, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        /// <summary>
        /// Complete class: Constructor of class NfsliDiagspace
        /// </summary>    
        public NfsliDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        /// <summary>
        /// Create list of FEOnlineValues that correspond to the current values of the members
        /// of this variable that contain symbolic I/O information. If no I/O Symbolic information
        /// is contained, the result will be an empty list.
        /// </summary>
        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }

        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }

        public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }       

        protected override object CloneCore()
        {
            var result = (NFIN)base.CloneCore();
            result._impl = _impl.Clone(result);

            return result;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
