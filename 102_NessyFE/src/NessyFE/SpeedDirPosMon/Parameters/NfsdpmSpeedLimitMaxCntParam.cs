using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SpeedDirPosMon.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfsdpmSpeedLimitMaxCntParam : FENumericType<byte>, IFEParameter
    {
        private  FEParameterImpl _impl;
        
        public NfsdpmSpeedLimitMaxCntParam() 
            : base (8, 8, 1, 30, 8)
        {
            Name = "SpeedLimitMaxCnt";
            Description = "Speed Limit Max Count";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public IFEBase FE { get { return _impl.FE; } }
        public int Offset { get { return _impl.Offset; } }

        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { get { return _impl.BufferedValue; } }

        public  FENumericType<byte> BufferedValue { get { return (FENumericType<byte>) (IFEType) _impl.BufferedValue; }}

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            NfsdpmSpeedLimitMaxCntParam copy  = (NfsdpmSpeedLimitMaxCntParam)base.CloneCore();
            copy._impl = this._impl.Clone(copy);
            return copy;
        }

        public override string ToString() { return _impl.ToString(); }
    }
}
