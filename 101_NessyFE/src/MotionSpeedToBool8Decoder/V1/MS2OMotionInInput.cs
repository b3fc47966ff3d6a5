namespace NessyFE.MotionSpeedToBool8Decoder.V1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    
    /// <summary>
    /// Description for input parameter Motion Input (MS_IN.MotionIn)
    /// </summary>
    /// <remarks>
    /// Generated Source
    /// <p>Date: -</p>
    /// <p>CodeGenRuntime (V1.1.2.0), Model (V1.0.7.0)</p>
    /// </remarks>
    [GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Inputs")]
    public class MS2OMotionInInput : NessyFETypes.DMonMotionTypes.GlbMotionType, IFEInput
    {
        private FEInputImpl _impl;

        #region Constructors

       /// <summary>
       /// Initializes a new instance of the <see cref="MS2OMotionInInput" /> class.
       /// </summary>
       public MS2OMotionInInput()
       {
            Name = "MotionIn";
            Description = "Motion Input";
            TypeId = TypeIdValue;
            _impl = new FEInputImpl(this, false);
        }

        #endregion

        #region IInputOutputImpl
        /// <summary>
        /// Nessy number of the function element to which this input is connected
        /// </summary>
        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }

        /// <summary>
        /// Offset in bytes of the output signal
        /// </summary>
        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        /// <summary>
        /// Indicates if this input is optional
        /// </summary>
        public bool IsOptional
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }
        #endregion

        #region IFETypedObjectImpl

        /// <summary>
        /// Returns the corresponding function element
        /// </summary>
        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        /// <summary>
        /// Defines the relative position in bytes to the start of the process date
        /// </summary>
        public Int32 Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        /// <inheritdoc />
        protected override object CloneCore()
        {
            var clone = (MS2OMotionInInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);

            return clone;
        }

        /// <inheritdoc />
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
