using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SpeedDirPosMon.Parameters
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1518:FileMustEndWithSingleNewline", Justification = "Generated code.")]
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfsdpmProfile7Param : NfsdpmProfile7Type, IFEParameter
    {
        #region Fields
        private FEParameterImpl _impl;
        #endregion Fields

        #region Constructors

        public NfsdpmProfile7Param()
        {
            Name        = "Profile7";
            Description = "Enable Profile 7 for Position Range action specification.";
            TypeId      = TypeIdValue;
            _impl       = new FEParameterImpl(this);
        }

        #endregion Constructors

        #region Members

        public IFEBase FE   => ((FETypedObjectImpl)_impl).FE;
        public   int   Offset => ((FETypedObjectImpl)_impl).Offset;
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue()  => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue()    => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public new NfsdpmProfile7Type BufferedValue => (NfsdpmProfile7Type)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NfsdpmProfile7Param c = (NfsdpmProfile7Param)base.CloneCore();

            c._impl = _impl.Clone(c);

            return c;
        }

        public override string ToString()
        {
            return this._impl.ToString();
        }

        #endregion Members
    }
}
