using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SafeStopV2.Diagspace;
using NessyFETypes.DMonExtendedMotionTypes;

#pragma warning disable 11068

namespace NessyFE.SafeStopV2.Parameters {
    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2MotionScalingParam : GlbXMotionScalingType, IFEParameter {
        private FEParameterImpl _impl;

        public Nfssv2MotionScalingParam() {
            Name = "MotionScaling";
            Description = @"MotionScaling";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }
        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public GlbXMotionScalingType BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (GlbXMotionScalingType)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2MotionScalingParam clone = (Nfssv2MotionScalingParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2StopRampStartDelayParam : FENumericType<byte>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2StopRampStartDelayParam()
            : base(0, 0, 0, 250, 8) {
            Name = "StopRampStartDelay";
            Description = @"Stop-Ramp Delay Time";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<byte> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<byte>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2StopRampStartDelayParam clone = (Nfssv2StopRampStartDelayParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2BrakeEnableOffDelayParam : FENumericType<byte>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2BrakeEnableOffDelayParam()
            : base(0, 0, 0, 250, 8) {
            Name = "BrakeEnableOffDelay";
            Description = @"Brake Enable Off Delay Time";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<byte> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<byte>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2BrakeEnableOffDelayParam clone = (Nfssv2BrakeEnableOffDelayParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2TorqueEnableOffDelayParam : FENumericType<byte>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2TorqueEnableOffDelayParam()
            : base(0, 0, 0, 250, 8) {
            Name = "TorqueEnableOffDelay";
            Description = @"Torque Off Delay Time";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<byte> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<byte>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2TorqueEnableOffDelayParam clone = (Nfssv2TorqueEnableOffDelayParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2StopRampStartOffsetParam : FENumericType<short>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2StopRampStartOffsetParam()
            : base(0, 0, 0, 32767, 16) {
            Name = "StopRampStartOffset";
            Description = @"Stop-Ramp Start offset";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<short> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<short>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2StopRampStartOffsetParam clone = (Nfssv2StopRampStartOffsetParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2StopRampStepWidthParam : Nfssv2StopRampStepWidthType, IFEParameter {
        private FEParameterImpl _impl;

        public Nfssv2StopRampStepWidthParam() {
            Name = "StopRampStepWidth";
            Description = @"Ramp deceleration -  Integer and fraction part";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }
        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public Nfssv2StopRampStepWidthType BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (Nfssv2StopRampStepWidthType)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2StopRampStepWidthParam clone = (Nfssv2StopRampStepWidthParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2StandstillSpeedToleranceParam : FENumericType<short>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2StandstillSpeedToleranceParam()
            : base(0, 0, 0, 32767, 16) {
            Name = "StandstillSpeedTolerance";
            Description = @"In Digit_Speed_Scaled.";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<short> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<short>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2StandstillSpeedToleranceParam clone = (Nfssv2StandstillSpeedToleranceParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    [GeneratedCode("Initech.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [Category("Parameter")]
    public class Nfssv2StandstillPositionToleranceParam : FENumericType<uint>, IFEParameter {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        private FEParameterImpl _impl;

        public Nfssv2StandstillPositionToleranceParam()
            : base(0, 0, 0, 500000000, 32) {
            Name = "StandstillPositionTolerance";
            Description = @"In Digit_Position_Scaled.";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        public IFEBase FE {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        IFEType IFETypedObjectWithBuffering.BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public FENumericType<uint> BufferedValue {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<uint>)_impl.BufferedValue; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
            _impl.InternalSetFE(fe, offset);
        }
        protected override object CloneCore() {
            Nfssv2StandstillPositionToleranceParam clone = (Nfssv2StandstillPositionToleranceParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString() {
            return _impl.ToString();
        }
    }
}
