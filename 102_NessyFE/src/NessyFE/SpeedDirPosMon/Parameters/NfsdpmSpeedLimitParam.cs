using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NessyFE.SpeedDirPosMon.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfsdpmSpeedLimitParam : NfsdpmSpeedLimitType, IFEParameter
    {
        private  FEParameterImpl _impl;
        
        public NfsdpmSpeedLimitParam()
        {
            Name = "SpeedLimit";
            Description = "Speed Limit Level 1..30,Speed Limit 1 is Standstill Speed";
            TypeId = NfsdpmSpeedLimitType.TypeIdValue;

            _impl = new FEParameterImpl(this);
        }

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

        public  NfsdpmSpeedLimitType BufferedValue { get { return (NfsdpmSpeedLimitType) (IFEType) _impl.BufferedValue; }}

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        protected override object CloneCore()
        {
            NfsdpmSpeedLimitParam copy  = (NfsdpmSpeedLimitParam)base.CloneCore();
            copy._impl = this._impl.Clone(copy);
            return copy;
        }

        public override string ToString() { return _impl.ToString(); }
    }
}
