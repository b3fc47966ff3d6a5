namespace NessyFE.MotionSpeedToBool8Decoder.V1
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    
    /// <summary>
    /// Description for output parameter Speed3 (MS_IN.Speed3)
    /// </summary>
    /// <remarks>
    /// Generated Source
    /// <p>Date: -</p>
    /// <p>CodeGenRuntime (V1.1.2.0), Model (V1.0.7.0)</p>
    /// </remarks>
    [GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed3Output : NessyFETypes.Bool8Type.GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        #region Constructors

       /// <summary>
       /// Initializes a new instance of the <see cref="MS2OSpeed3Output" /> class.
       /// </summary>
       public MS2OSpeed3Output()
       {
            Name = "Speed3";
            Description = "Speed3";
            TypeId = TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        #endregion

        #region IInputOutputImpl

        /// <summary>
        /// uiparam list
        /// </summary>
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        /// <summary>
        /// Returns a list of outputValues
        /// </summary>
        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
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
            var clone = (MS2OSpeed3Output)base.CloneCore();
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
