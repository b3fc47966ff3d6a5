namespace NessyFE.SafeStop.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;

    /// <summary>
    /// Diagspace
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Diagspace")]
    public class SSDiagspace :
        SSDiagspaceType,
        IFEDiagspace
    {
        #region Private Fields

        private FEDiagspaceImpl _impl;
        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SSDiagspace()
            : base()
        {
            _impl = new FEDiagspaceImpl(this);
        }
        #endregion Constructor

        #region Method GetDiagnosticValues
        /// <summary>
        /// Returns the diagnostic values for this <em>Diagnostic Space</em>.
        /// </summary>
        /// <returns>Online Diagnostic Values.</returns>
        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }

        #endregion Method GetDiagnosticValues

        #region FE
        /// <summary>
        /// Gets the concrete functional element (Fe) associated with this typed object.
        /// </summary>
        public IFEBase FE
        {
            [DebuggerStepThrough]

            get { return ((FETypedObjectImpl)_impl).FE; }
        }
        #endregion FE

        #region Offset
        /// <summary>
        /// Gets the relative offset of e.g. a struct member in the data Fe.
        /// </summary>
        /// <remarks>
        /// This property needs only be implemented for types, which can also exist as a child of another types,
        /// e.g. types 'FEStructType', 'FEBitFieldType' and 'FEArrayType'.
        /// </remarks>
        public int Offset
        {
            [DebuggerStepThrough]

            get { return ((FETypedObjectImpl)_impl).Offset; }
        }
        #endregion Offset

        #region InternalSetFE
        /// <summary>
        /// Sets the Fe and the offset member.
        /// </summary>
        /// <remarks>
        /// This method is for internal use only. It normally does not need be implemented.
        /// </remarks>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }
        #endregion InternalSetFE

        #region Clone
        /// <summary>
        /// Creates a deep copy of this type descriptor.
        /// </summary>
        /// <remarks>
        /// Every instance of a page requires its own type descriptors for the FEs in the Fe page.
        /// </remarks>
        /// <returns>
        /// The new deep copy.
        /// </returns>
        protected override object CloneCore()
        {
            SSDiagspace clone = (SSDiagspace)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion Clone

        #region ToString
        /// <summary>
        /// Converts the value of this type descriptor to its equivalent string representation.
        /// </summary>
        /// <returns>
        /// The string representation.
        /// </returns>
        [DebuggerStepThrough]

        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion ToString
    }
}
