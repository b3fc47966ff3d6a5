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

    public class NfsdpmProfilesMaxCntParam : Dorreren.FE.Types.FENumericType<byte>, IFEParameter
    {
        #region Constructors

        public NfsdpmProfilesMaxCntParam() :
            base(2, 2, 0, 7, 8)
        {
            Name        = "ProfilesMaxCnt";
            Description = "Speed Limit Max Count (internal use only)";
            TypeId      = TypeIdValue;
            _impl       = new FEParameterImpl(this);
        }

        #endregion Constructors

        #region Fields
        private FEParameterImpl _impl;
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        #endregion Fields

        #region Members

        public IFEBase FE   => ((FETypedObjectImpl)_impl).FE;
        public   int   Offset => ((FETypedObjectImpl)_impl).Offset;
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue()  => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue()    => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public new Dorreren.FE.Types.FENumericType<byte> BufferedValue => (Dorreren.FE.Types.FENumericType<byte>)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NfsdpmProfilesMaxCntParam c = (NfsdpmProfilesMaxCntParam)base.CloneCore();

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
