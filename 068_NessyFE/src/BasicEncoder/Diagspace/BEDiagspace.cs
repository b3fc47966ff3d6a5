namespace NessyFE.BasicEncoder.Diagspace
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    /// <summary>
    /// Generated typed object wrapper class for Diagspace structure "Diagspace".<br />
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class BEDiagspace : BEDiagspaceType, IFEDiagspace
    {
        /// <summary>
        /// The implementation container type.
        /// </summary>
        private FEDiagspaceImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="BEDiagspace" /> class.
        /// </summary>
        public BEDiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }

        /// <summary>
        /// Get diagnostic values.
        /// </summary>
        /// <returns>
        /// The list of diagnostic values.
        /// </returns>
        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }

        /// <summary>
        /// Gets the parent FE.
        /// </summary>
        /// <value>The parent FE.</value>
        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        /// <summary>
        /// Gets the offset in parent FE.
        /// </summary>
        /// <value>The offset in parent FE.</value>
        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        /// <summary>
        /// Internals the set fe.
        /// </summary>
        /// <param name="fe">The fe.</param>
        /// <param name="offset">The offset.</param>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        /// <summary>
        /// Clones the core.
        /// </summary>
        /// <returns></returns>
        protected override object CloneCore()
        {
            BEDiagspace result = (BEDiagspace) base.CloneCore();

            result._impl = _impl.Clone(result);

            return result;
        }

        /// <summary>
        /// Toes the string.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
