using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace NessyFE.SpeedDirMonV2.Parameters
{
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfsdmv2StandstillPositionMonitoringEnaParam : FEBoolType, IFEParameter
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        FEParameterImpl _impl;

        public Nfsdmv2StandstillPositionMonitoringEnaParam()
        {
            Name = @"StandstillPositionMonitoringEna";
            Description = @"Activates the Monitoring of the 'standstill' by position";
            TypeId = TypeIdValue;
            DefaultValue = true;
            Value = true;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE
            => _impl.FE;

        public int Offset
            => _impl.Offset;

        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FEBoolType BufferedValue
            => (FEBoolType)_impl.BufferedValue;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (Nfsdmv2StandstillPositionMonitoringEnaParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);

            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
