namespace NessyFE.PositionByReference.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Class of the generic diagnostic namespace.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class NfpbrDiagspace : NfpbrDiagspaceType, IFEDiagspace
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NfpbrDiagspace"/> class.
        /// </summary>
        public NfpbrDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues() { return _impl.GetDiagnosticValues(); }
        #region Implementation part

        /// <summary>Gets the function element this object is associated to.</summary>
        /// <returns>
        /// Returns the function element this object is associated to.
        /// </returns>
        /// <value>The function element this object is associated to.</value>
        public IFEBase FE { [DebuggerStepThrough] get{ return _impl.FE;} }

        /// <summary>Gets the offset.</summary>
        /// <returns>
        /// Returns the offset.
        /// </returns>
        /// <value>The offset.</value>
        public int Offset { [DebuggerStepThrough] get{ return _impl.Offset;} }

        /// <summary>Called by FE to set associated FE object.</summary>
        /// <param name="fe">The FE.</param>
        /// <param name="offset">The offset.</param>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset);}

        /// <summary>Creates a new object that is a copy of the current instance.</summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        protected override object CloneCore()
        {
          var clone = (NfpbrDiagspace) base.CloneCore();
          clone._impl = _impl.Clone(clone);
          return clone;
        }

        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString();}
        private FEDiagspaceImpl _impl;
        #endregion Implementation part
    }
}
