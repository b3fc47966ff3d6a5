namespace NessyFE.BoolToTimeCapture.Parameters
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class B2TCSampleAgeOutputValueParam : FENumericType<ushort>, IFEParameter
    {
        #region Fields

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private FEParameterImpl _impl;

        #endregion Fields

        #region Constructors

        public B2TCSampleAgeOutputValueParam() :
            base(0,
                 0,
                 0,
                 65535,
                 16)
        {
            Name = "SampleAgeOutputValue";
            Description = "Output is set to SampleAgeOutputValue if edge detection occured.";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #endregion Constructors

        #region Public Properties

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

        #endregion Public Properties

        #region Methods

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public FENumericType<ushort> BufferedValue
        {
            [DebuggerStepThrough]
            get { return (FENumericType<ushort>)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            B2TCSampleAgeOutputValueParam clone = (B2TCSampleAgeOutputValueParam)base.CloneCore();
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
