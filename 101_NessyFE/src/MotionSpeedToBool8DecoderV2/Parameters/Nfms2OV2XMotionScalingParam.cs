using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.MotionSpeedToBool8DecoderV2;
using NessyFETypes;
using NessyFETypes.DMonExtendedMotionTypes;
using BInputs = NessyFE.MotionSpeedToBool8DecoderV2.Inputs;
using BOutputs = NessyFE.MotionSpeedToBool8DecoderV2.Outputs;
using BParameters = NessyFE.MotionSpeedToBool8DecoderV2.Parameters;
using NessyFETypes.DMonMotionTypes;

namespace NessyFE.MotionSpeedToBool8DecoderV2.Parameters
{
    /// <summary>
    /// XMotionScaling
    /// </summary>
    [GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfms2OV2XMotionScalingParam : GlbXMotionScalingType, IFEParameter
    {
        private FEParameterImpl _impl;

        /// <summary>
        /// Constructor
        /// </summary>
        public Nfms2OV2XMotionScalingParam()
        {
            Name = "XMotionScaling";
            Description = "XMotionScaling";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        /// <inheritdoc />
        public IFEBase FE => _impl.FE;

        /// <inheritdoc />
        public int Offset => _impl.Offset;

        /// <inheritdoc />
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <inheritdoc />
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <inheritdoc />
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <inheritdoc />
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        /// <summary>
        /// Gets the buffered value
        /// </summary>
        public new GlbXMotionScalingType BufferedValue => (GlbXMotionScalingType)_impl.BufferedValue;

        /// <inheritdoc />
        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        /// <inheritdoc />
        [SuppressMessage("ReSharper", "CoVariantArrayConversion")]
        protected override object CloneCore()
        {
            var copy = (Nfms2OV2XMotionScalingParam)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        /// <inheritdoc />
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
