namespace NessyFE.Or.Inputs
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    /// <summary>
    /// Class NforIn3Input.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NforIn3Input : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput
    {
        /// <summary>
        /// The implementation providing the common IFEInput members
        /// </summary>
        private FEInputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="NforIn3Input" /> class.
        /// </summary>
        public NforIn3Input()
        {
            Name = "In3";
            Description = "OR Gate Input 3";
            TypeId = TypeIdValue;
            DefaultValue = 0;
            Value = 0;
            MinValue = 0;
            MaxValue = 1;
            _impl = new FEInputImpl(this, true);
        }

        /// <inheritdoc/>
        public short SourceFunctionElementNumber { [DebuggerStepThrough] get => _impl.SourceFunctionElementNumber; [DebuggerStepThrough] set => _impl.SourceFunctionElementNumber = value; }

        /// <inheritdoc/>
        public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough] get => _impl.SourceFunctionElementOffset; [DebuggerStepThrough] set => _impl.SourceFunctionElementOffset = value; }

        /// <inheritdoc/>
        public bool IsOptional { [DebuggerStepThrough] get => _impl.IsOptional; }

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
            var clone = (NforIn3Input)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override string ToString() => _impl.ToString();
    }
}
