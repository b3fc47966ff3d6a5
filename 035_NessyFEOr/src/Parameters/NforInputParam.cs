namespace NessyFE.Or.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    /// <summary>
    /// Class NforInputParam.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NforInputParam : NforInputType, IFEParameter
    {
        /// <summary>
        /// The implementation providing the common IFEParameter members
        /// </summary>
        private FEParameterImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="NforInputParam" /> class.
        /// </summary>
        public NforInputParam()
        {
            Name = "Input";
            Description = "Control of all Input Inverter";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        /// <inheritdoc/>
        public IFEBase FE { [DebuggerStepThrough] get => _impl.FE; }

        /// <inheritdoc/>
        public int Offset { [DebuggerStepThrough] get => _impl.Offset; }

        /// <inheritdoc/>
        [DebuggerStepThrough]
		public void CreateBufferedValue() => _impl.CreateBufferedValue();

		/// <inheritdoc/>
        [DebuggerStepThrough]
		public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

		/// <inheritdoc/>
        [DebuggerStepThrough]
		public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        /// <inheritdoc/>
        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get => _impl.BufferedValue; }
        /// <summary>
        /// Provides a hard-typed version of .BufferedValue
        /// </summary>
        public new NforInputType BufferedValue { [DebuggerStepThrough] get => (NforInputType)_impl.BufferedValue; }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        /// <inheritdoc/>
        protected override object CloneCore()
        {
            var clone = (NforInputParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override string ToString() => _impl.ToString();
    }
}
