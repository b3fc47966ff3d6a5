namespace NessyFE.SsiEncoder.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Diagspace")]
    public class SsiDiagspace : SsiDiagspaceType, IFEDiagspace
    {
        private FEDiagspaceImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiDiagspace" /> class.
        /// </summary>
        public SsiDiagspace()
        {
            this._impl = new FEDiagspaceImpl(this);
        }

        #region IFEDiagspace methods

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return this._impl.GetDiagnosticValues();
        }

        #endregion IFEDiagspace methods

        /// <inheritdoc/>
        public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get => this._impl.FE; }

        /// <inheritdoc/>
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get => this._impl.Offset; }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        /// <inheritdoc/>
        protected override object CloneCore()
        {
            SsiDiagspace theClone = (SsiDiagspace)base.CloneCore();
            theClone._impl = this._impl.Clone(theClone);
            return theClone;
        }

        /// <inheritdoc/>
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
