namespace NessyFE.BasicEncoder.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using Dorreren.FE.Interfaces;

    /// <summary>
    /// Binds an instance of the element type to an element parameter.<br />
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEInterfaceParam : BEInterfaceType, IFEParameter
    {
        /// <summary>
        /// The implementation container.
        /// </summary>
        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="BEInterfaceParam" /> class.
        /// </summary>
        public BEInterfaceParam()
        {
            Name = "Interface";
            Description = "Connected to this Interface ";
            TypeId = TypeIdValue;
            _impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
        }

        /// <summary>
        /// Gets the parent FE.
        /// </summary>
        /// <value>The parent FE.</value>
        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }

        /// <summary>
        /// Gets the offset in parent FE.
        /// </summary>
        /// <value>The offset in parent FE.</value>
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        /// <summary>
        /// Creates the buffered value instance.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        /// Copies the buffered value to current value.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        /// Releases the buffered value.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <summary>
        /// Gets the buffered value instance.
        /// </summary>
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        /// <summary>
        /// Gets the buffered value instance.
        /// </summary>
        public BEInterfaceType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (BEInterfaceType) _impl.BufferedValue; }
        }

        /// <summary>
        /// Sets the parent FE.<br></br>
        /// (Only to be called by FE object(s))
        /// </summary>
        /// <param name="fe">The FE element this type belongs to.</param>
        /// <param name="offset">The offset of this type in the object.</param>
        [System.Diagnostics.DebuggerStepThrough]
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
            BEInterfaceParam result = (BEInterfaceParam)base.CloneCore();

            result._impl = _impl.Clone(result);

            return result;
        }

        /// <summary>
        /// Toes the string.
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
