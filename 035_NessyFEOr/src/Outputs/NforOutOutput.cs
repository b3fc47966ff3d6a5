namespace NessyFE.Or.Outputs
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    /// <summary>
    /// Class NforOutOutput.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NforOutOutput : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
    {
        /// <summary>
        /// The implementation providing the common IFEOutput members
        /// </summary>
        private FEOutputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="NforOutOutput" /> class.
        /// </summary>
        public NforOutOutput()
        {
            Name = "Out";
            Description = "Or  Gate Output";
            TypeId = TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        /// <inheritdoc/>
        public TypedObjectsCollection<IFEUIParameter> UIParams { [DebuggerStepThrough] get => _impl.UIParams; }
        /// <inheritdoc/>
        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        /// <inheritdoc/>
        [DebuggerStepThrough]
        public System.Collections.Generic.IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        /// <inheritdoc/>
        public IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }

        /// <inheritdoc/>
        public int Offset { [DebuggerStepThrough] get => _impl.Offset; }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        /// <inheritdoc/>
        protected override object CloneCore()
        {
            var clone = (NforOutOutput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override string ToString() => _impl.ToString();
    }
}
