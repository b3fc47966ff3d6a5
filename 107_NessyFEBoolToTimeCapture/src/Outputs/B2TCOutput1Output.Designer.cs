namespace NessyFE.BoolToTimeCapture.Outputs
{
    #region Using Directives

    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using NessyFETypes.DMonTimeCaptureType;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class B2TCOutput1Output : GlbTimeCaptureType, IFEOutput
    {
        #region Fields

        private FEOutputImpl _impl;

        #endregion Fields

        #region Constructors

        public B2TCOutput1Output()
        {
            Name = "Output1";
            Description = "Output1";
            TypeId = TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        #endregion Constructors

        #region Public Properties

        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

        #endregion Public Properties

        #region Methods

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).Offset; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            B2TCOutput1Output clone = (B2TCOutput1Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

        #endregion Methods
    }
}
