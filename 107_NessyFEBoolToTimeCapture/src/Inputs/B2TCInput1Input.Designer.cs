namespace NessyFE.BoolToTimeCapture.Inputs
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;

    using NessyFETypes.Bool8Type;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class B2TCInput1Input : GlbBool8Type, IFEInput
    {
        #region Fields

        private FEInputImpl _impl;

        #endregion Fields

        #region Constructors

        public B2TCInput1Input()
        {
            Name = "Input1";
            Description = "Input1";
            TypeId = TypeIdValue;
            DefaultValue = 0;
            Value = 0;
            MinValue = 0;
            MaxValue = 1;
            _impl = new FEInputImpl(this, true);
        }

        #endregion Constructors

        #region Public Properties

        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }

        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        public bool IsOptional
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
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
            B2TCInput1Input clone = (B2TCInput1Input)base.CloneCore();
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
