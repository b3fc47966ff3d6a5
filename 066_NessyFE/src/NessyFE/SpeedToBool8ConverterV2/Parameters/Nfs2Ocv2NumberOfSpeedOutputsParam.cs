using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace NessyFE.SpeedToBool8ConverterV2.Parameters
{
    /// <summary>
    /// How many speed outputs are used (lost from the first commit; written after 101's
    /// Nfms2OV2NumberOfSpeedOutputsParam). The range is the one the parameter page offers, 8 to 16, and the
    /// default is all 16, as in 101.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfs2Ocv2NumberOfSpeedOutputsParam : FENumericType<byte>, IFEParameter
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private FEParameterImpl _impl;

        public Nfs2Ocv2NumberOfSpeedOutputsParam()
            : base((byte)16, (byte)16, (byte)8, (byte)16, 8)
        {
            Name = "NumberOfSpeedOutputs";
            Description = "Number of used speed outputs";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }
        public int Offset { [DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset); }

        [DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        [DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }

        protected override object CloneCore()
        {
            var clone = (Nfs2Ocv2NumberOfSpeedOutputsParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString() { return _impl.ToString(); }
    }
}
