using Dorreren.FE.TypedObjects;

namespace NessyFE.BasicEncoderV2.Diagspace
{
    /// <summary>
    /// Diagspace for basic encoder v2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Diagspace")]
    public class Nfbev2Diagspace : Nfbev2DiagspaceType, Dorreren.FE.Interfaces.IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        /// <summary>
        /// Instantiate a class of type Nfbev2Diagspace. 
        /// </summary>
        public Nfbev2Diagspace()
        {
            this._impl = new FEDiagspaceImpl(this as Dorreren.FE.Interfaces.IFEDiagspace);
        }

        /// <summary>
        /// Returns a <see cref="System.Collections.Generic.IList{FEOnlineValue}" /> of the current values defined in this type.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetDiagnosticValues()
        {
            return this._impl.GetDiagnosticValues();
        }

        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)this._impl).FE;
            }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)this._impl).Offset;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            Nfbev2Diagspace clone = (Nfbev2Diagspace)base.CloneCore();
            clone._impl = this._impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() { return this._impl.ToString(); }
    }
}
