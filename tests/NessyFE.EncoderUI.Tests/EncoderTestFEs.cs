/*
 * Defines test encoder function elements and the parameter classes they are built from. Each
 * parameter class derives from a typed value and forwards the FE parameter interface (owning FE,
 * offset, value buffering) to a held FEParameterImpl or FEUIParameterImpl, which is cloned along
 * with its owner. TestEncoderFE declares its parameters through the overridden Get* methods, reads
 * them back by name through Parameters.ByName and UIParameters.ByName, and exposes them to the
 * encoder UI library through the IEncoderFE contract. Plausibility checks, report chapters and
 * position scaling are passed to that library together with the FE's logic cycle time. The SSI and
 * pulse input subclasses append their own parameters after the base list and then set the encoder
 * type in their constructors.
 */
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Factory;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.Tests
{
    // Encoder FEs built the way the encoder FE parts build theirs (068 BasicEncoder, 051 SSI, 085 plausi pulse
    // inputs: typed parameters that hand the FE interfaces on to the FE*Impl classes of 022, the encoder contract
    // of 110 on top, and the calls into the encoder UI library that those FEs make). The scaling, SSI settings and
    // plausibility tests use the real FEs of 068 and 051; these stand in for the plausi pulse input encoder (085,
    // not in the build) and in the report chapters, whose max speed difference row, which 068 and 051 always show,
    // names its unit through a WPF converter that Mono cannot load (SupportsMaxSpeedDiff = false here).
    public class NumParam<T> : FENumericType<T>, IFEParameter
    {
        /// <summary>
        /// Helper that every FE-parameter member of this class forwards to; it is created with this
        /// instance as its owner.
        /// </summary>
        FEParameterImpl _impl;
        /// <summary>
        /// The same value fills the first two base arguments, so the parameter starts at it; Name
        /// has to match the string the FE accessors pass to ByName, for example "Dir".
        /// </summary>
        public NumParam(string name, T value, T min, T max, int bits) : base(value, value, min, max, bits) { Name = name; _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        /// <summary>
        /// Implemented explicitly, so binding the parameter to an FE and offset is only reachable
        /// through the IFETypedObject interface.
        /// </summary>
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        /// <summary>
        /// The clone gets its own helper from _impl.Clone(c), bound to the clone, so the copy's FE
        /// link and buffer are not shared with this instance.
        /// </summary>
        protected override object CloneCore() { var c = (NumParam<T>)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class EnumParam<T> : FEEnumType<T>, IFEParameter
    {
        FEParameterImpl _impl;
        /// <summary>
        /// Both DefaultValue and Value are set to the given enumerator, so a fresh parameter reads
        /// as unchanged from its default.
        /// </summary>
        public EnumParam(string name, T value) : base(8) { Name = name; DefaultValue = value; Value = value; _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (EnumParam<T>)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class MotionScalingParam : GlbMotionScalingType, IFEParameter
    {
        FEParameterImpl _impl;
        /// <summary>
        /// Unlike NumParam and EnumParam, no Name is assigned here; the accessor
        /// TestEncoderFE.MotionScaling looks the parameter up as "MotionScaling".
        /// </summary>
        public MotionScalingParam() { _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (MotionScalingParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class UIMotionParam : GlbUI_MotionType, IFEUIParameter
    {
        FEUIParameterImpl _impl;
        /// <summary>
        /// The name "UI_MotionParam" is the one the UIMotion accessor looks up; the UI helper gets
        /// an empty array of names.
        /// </summary>
        public UIMotionParam() { Name = "UI_MotionParam"; _impl = new FEUIParameterImpl(this, new string[0]); }
        public TypedObjectsCollection<IFEOutput> ContainingOutputs => _impl.ContainingOutputs;
        public IEnumerable<string> ContainingOutputNames => _impl.ContainingOutputNames;
        public void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) => _impl.InternalSetContainingOutputs(outputs);
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        /// <summary>
        /// As with the other parameter classes, the clone gets a helper bound to the clone instead
        /// of sharing this one.
        /// </summary>
        protected override object CloneCore() { var c = (UIMotionParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class UISpeedAcquisitionResolutionParam : GlbUI_SpeedAcquisitionResolutionType, IFEUIParameter
    {
        FEUIParameterImpl _impl;
        /// <summary>
        /// No Name is set here; the UISpeedAcquisitionResolution accessor looks the parameter up as
        /// "UI_SpeedAcquisitionResolution".
        /// </summary>
        public UISpeedAcquisitionResolutionParam() { _impl = new FEUIParameterImpl(this, new string[0]); }
        public TypedObjectsCollection<IFEOutput> ContainingOutputs => _impl.ContainingOutputs;
        public IEnumerable<string> ContainingOutputNames => _impl.ContainingOutputNames;
        public void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs) => _impl.InternalSetContainingOutputs(outputs);
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (UISpeedAcquisitionResolutionParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    /// <summary>The basic encoder: encoder type, direction, scaling and max speed difference.</summary>
    public class TestEncoderFE : FEBase, IEncoderFE
    {
        /// <summary>
        /// Each test encoder class passes its own FEInfo id: 4713 here, 4714 for SSI and 4715 for
        /// the pulse input encoder.
        /// </summary>
        public TestEncoderFE() : this(new FEInfo("TestEncoder", 4713, new FEVersion(1, 0, 0), true, false)) { }

        protected TestEncoderFE(FEInfo info) : base(info)
        {
            // A 4 is set as the cycle time; every EncoderUISettings built by CheckPlausibility and
            // CreateReportChapterXml copies whatever LogicCycleTime holds at the time of the call.
            LogicCycleTime = 4;
            Init();
            // The scaling is computed once from the UI motion's own numerator and denominator, so
            // the FE's position values and speed acquisition resolution agree with its UI values
            // from the start.
            UpdatePosNumeratorAndDenominator(UIMotion.PosNumerator.Value, UIMotion.PosDenominator.Value);
        }

        /// <summary>
        /// Each accessor does a name lookup and a cast on every call; the names and types must
        /// match what GetParameters yields, for example "Dir" as NumParam&lt;byte&gt;.
        /// </summary>
        public EnumParam<EncoderType> EncoderTypeParam => (EnumParam<EncoderType>)Parameters.ByName("Type");
        public NumParam<byte> Dir => (NumParam<byte>)Parameters.ByName("Dir");
        public MotionScalingParam MotionScaling => (MotionScalingParam)Parameters.ByName("MotionScaling");
        public NumParam<byte> PwmUlim => (NumParam<byte>)Parameters.ByName("PwmUlim");
        public NumParam<ushort> PosNumerator => (NumParam<ushort>)Parameters.ByName("PosNumerator");
        public NumParam<ushort> PosDenominator => (NumParam<ushort>)Parameters.ByName("PosDenominator");
        public NumParam<short> MaxSpeedDiff => (NumParam<short>)Parameters.ByName("MaxSpeedDiff");
        public UIMotionParam UIMotion => (UIMotionParam)UIParameters.ByName("UI_MotionParam");
        public UISpeedAcquisitionResolutionParam UISpeedAcquisitionResolution => (UISpeedAcquisitionResolutionParam)UIParameters.ByName("UI_SpeedAcquisitionResolution");

        // The bool wrappers the encoder FEs hand out for their increase-resolution and voltage-check parameters.
        public FEBoolType IncreaseResolutionEnabled { get; } = new FEBoolType { Name = "IncRes" };
        /// <summary>
        /// Like IncreaseResolutionEnabled, this is a plain property and is not among the parameters
        /// yielded by GetParameters.
        /// </summary>
        public FEBoolType VoltageCheck { get; } = new FEBoolType { Name = "VoltageCheck" };
        /// <summary>
        /// True unless a subclass turns it off; the pulse input encoder does so in its constructor.
        /// </summary>
        public bool SupportsMaxSpeedDiff { get; set; } = true;

        /// <summary>
        /// The test encoders have no inputs and no outputs.
        /// </summary>
        protected override IEnumerable<IFEInput> GetInputs() { yield break; }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield break; }

        /// <summary>
        /// Subclasses call this and yield its parameters first, so the base parameters always come
        /// before their own.
        /// </summary>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new EnumParam<EncoderType>("Type", EncoderType.NormalInc);
            yield return new NumParam<byte>("Dir", 0, 0, 1, 8);
            yield return new MotionScalingParam();
            yield return new NumParam<byte>("PwmUlim", 0, 0, 100, 8);
            // Numerator and denominator range from 1 to 65535, so zero lies outside either range;
            // both start at 1, a ratio of 1:1.
            yield return new NumParam<ushort>("PosNumerator", 1, 1, 65535, 16);
            yield return new NumParam<ushort>("PosDenominator", 1, 1, 65535, 16);
            // The max speed difference starts at 0 and is limited to the non-negative half of
            // short, 0 to 32767.
            yield return new NumParam<short>("MaxSpeedDiff", 0, 0, 32767, 16);
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield return new UIMotionParam();
            yield return new UISpeedAcquisitionResolutionParam();
        }

        /// <summary>
        /// The test FE has no diagnostics space and returns null.
        /// </summary>
        protected override IFEDiagspace GetDiagspace() => null;

        /// <summary>
        /// Two protection areas: one over the function id and one over the revision.
        /// </summary>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
        }

        // The calls the encoder FEs make into the encoder UI library.
        public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
        {
            // The library writes the FE's position numerator and denominator from the user values;
            // the resolution update then runs on the FE as that first call left it.
            CalculateEncoderFEParameters.UpdatePosNumeratorAndDenominator(this, userPosNumerator, userPosDenominator);
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        /// <summary>
        /// A new plausibility check is built on each call, with settings that carry the FE's
        /// current LogicCycleTime.
        /// </summary>
        public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
            => EncoderUIFactory.CreatePlausiCheck(this, new EncoderUISettings { LogicCycleTime = LogicCycleTime }).CheckPlausibility(options);

        /// <summary>
        /// Likewise builds the report chapter with a fresh settings object holding the current
        /// cycle time.
        /// </summary>
        public string CreateReportChapterXml(string chapterTitle)
            => EncoderUIFactory.CreateReportChapterXml(this, new EncoderUISettings { LogicCycleTime = LogicCycleTime }, chapterTitle);

        /// <summary>
        /// Dir 0 means normal direction: setting true writes 0 and false writes 1, and any other
        /// Dir value reads as not normal.
        /// </summary>
        public bool IsNormalDirection { get => Dir.Value == 0; set => Dir.Value = (byte)(value ? 0 : 1); }
        public EncoderType Type => EncoderTypeParam.Value;
        /// <summary>
        /// The explicit members below hand the typed parameters to the library under the contract's
        /// types; the UI* members map onto the fields of UIMotion.
        /// </summary>
        FENumericType<byte> IEncoderFE.PwmUlim => PwmUlim;
        FENumericType<ushort> IEncoderFE.PosNumerator => PosNumerator;
        FENumericType<ushort> IEncoderFE.PosDenominator => PosDenominator;
        IMotionScalingType IEncoderFE.MotionScaling => MotionScaling;
        IUIMotionBaseType IEncoderFE.Motion => UIMotion;
        FENumericType<uint> IEncoderFE.UIIncrPerRotation => UIMotion.IncrPerRotation;
        FENumericType<uint> IEncoderFE.UIPosNumerator => UIMotion.PosNumerator;
        FENumericType<uint> IEncoderFE.UIPosDenominator => UIMotion.PosDenominator;
        FENumericType<uint> IEncoderFE.UIGearFactorNumerator => UIMotion.GearFactorNumerator;
        FENumericType<uint> IEncoderFE.UIGearFactorDenominator => UIMotion.GearFactorDenominator;
        FENumericType<uint> IEncoderFE.UIMechanicFactorNumerator => UIMotion.MechanicFactorNumerator;
        FENumericType<uint> IEncoderFE.UIMechanicFactorDenominator => UIMotion.MechanicFactorDenominator;
        FEEnumType<GlbUI_MotionSpeedUnitValues> IEncoderFE.UISpeedUnit => UIMotion.SpeedUnit;
        FEEnumType<GlbUI_MotionPositionUnitValues> IEncoderFE.UIPositionUnit => UIMotion.PositionUnit;
        FENumericType<short> IEncoderFE.MaxSpeedDiff => MaxSpeedDiff;
        /// <summary>
        /// Fixed answers: split ID is never active and the interface is always 1.
        /// </summary>
        public bool IsSplitIDActive => false;
        public int Interface => 1;
        /// <summary>
        /// The contract's SpeedAcquisitionResolution is the UI parameter, the same object that
        /// UpdatePosNumeratorAndDenominator has the library update.
        /// </summary>
        GlbUI_SpeedAcquisitionResolutionType IEncoderFE.SpeedAcquisitionResolution => UISpeedAcquisitionResolution;
    }

    /// <summary>The SSI encoder: the basic encoder with the SSI frame, bit layout, error bits and baud rate.</summary>
    public class TestSsiEncoderFE : TestEncoderFE, ISsiEncoderFE
    {
        /// <summary>
        /// The type is set to Ssi only after the base constructor has run, so the base
        /// constructor's scaling update saw the default NormalInc type.
        /// </summary>
        public TestSsiEncoderFE() : base(new FEInfo("TestSsiEncoder", 4714, new FEVersion(1, 0, 0), true, false)) { EncoderTypeParam.Value = EncoderType.Ssi; }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            // Base parameters first, then the SSI parameters appended after them.
            foreach (var p in base.GetParameters()) yield return p;
            yield return new NumParam<byte>("FrameWidth", 25, 1, 64, 8);
            // The error bit masks are four 32-bit words (low and high, each split into lower and
            // upper), each spanning the full uint range and starting at 0.
            yield return new NumParam<uint>("ErrorBitMaskLowLower32Bit", 0, 0, uint.MaxValue, 32);
            yield return new NumParam<uint>("ErrorBitMaskLowUpper32Bit", 0, 0, uint.MaxValue, 32);
            yield return new NumParam<uint>("ErrorBitMaskHighLower32Bit", 0, 0, uint.MaxValue, 32);
            yield return new NumParam<uint>("ErrorBitMaskHighUpper32Bit", 0, 0, uint.MaxValue, 32);
            yield return new NumParam<ushort>("Baudrate", 500, 100, 1000, 16);
            yield return new NumParam<byte>("FirstPosBit", 2, 1, 64, 8);
            yield return new NumParam<byte>("PosDataWidth", 24, 8, 32, 8);
            yield return new NumParam<byte>("FirstRepPosBit", 0, 0, 64, 8);
            // The data timeout ranges from 4 to 252 and starts at its minimum, 4.
            yield return new NumParam<byte>("DataTimeout", 4, 4, 252, 8);
            yield return new EnumParam<SsiCode>("Code", SsiCode.Gray);
        }

        public NumParam<byte> FrameWidth => (NumParam<byte>)Parameters.ByName("FrameWidth");
        public NumParam<uint> ErrorBitMaskLowLower32Bit => (NumParam<uint>)Parameters.ByName("ErrorBitMaskLowLower32Bit");
        public NumParam<uint> ErrorBitMaskLowUpper32Bit => (NumParam<uint>)Parameters.ByName("ErrorBitMaskLowUpper32Bit");
        public NumParam<uint> ErrorBitMaskHighLower32Bit => (NumParam<uint>)Parameters.ByName("ErrorBitMaskHighLower32Bit");
        public NumParam<uint> ErrorBitMaskHighUpper32Bit => (NumParam<uint>)Parameters.ByName("ErrorBitMaskHighUpper32Bit");
        public NumParam<ushort> Baudrate => (NumParam<ushort>)Parameters.ByName("Baudrate");
        public NumParam<byte> FirstPosBit => (NumParam<byte>)Parameters.ByName("FirstPosBit");
        public NumParam<byte> PosDataWidth => (NumParam<byte>)Parameters.ByName("PosDataWidth");
        public NumParam<byte> FirstRepPosBit => (NumParam<byte>)Parameters.ByName("FirstRepPosBit");
        public NumParam<byte> DataTimeout => (NumParam<byte>)Parameters.ByName("DataTimeout");
        public EnumParam<SsiCode> CodeParam => (EnumParam<SsiCode>)Parameters.ByName("Code");

        FENumericType<byte> ISsiEncoderFE.FrameWidth => FrameWidth;
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowLower32Bit => ErrorBitMaskLowLower32Bit;
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskLowUpper32Bit => ErrorBitMaskLowUpper32Bit;
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighLower32Bit => ErrorBitMaskHighLower32Bit;
        FENumericType<uint> ISsiEncoderFE.ErrorBitMaskHighUpper32Bit => ErrorBitMaskHighUpper32Bit;
        FENumericType<ushort> ISsiEncoderFE.Baudrate => Baudrate;
        FENumericType<byte> ISsiEncoderFE.FirstPosBit => FirstPosBit;
        FENumericType<byte> ISsiEncoderFE.PosDataWidth => PosDataWidth;
        FENumericType<byte> ISsiEncoderFE.FirstRepPosBit => FirstRepPosBit;
        FENumericType<byte> ISsiEncoderFE.DataTimeout => DataTimeout;
        /// <summary>
        /// Code reads and writes the "Code" parameter directly, starting at Gray.
        /// </summary>
        public SsiCode Code { get => CodeParam.Value; set => CodeParam.Value = value; }
        /// <summary>
        /// This test SSI encoder always reports itself as master.
        /// </summary>
        public bool IsMaster => true;
    }

    /// <summary>The plausi pulse input encoder: which pulse inputs it uses and their filter time.</summary>
    public class TestPpiEncoderFE : TestEncoderFE, IPpiEncoderFE
    {
        public TestPpiEncoderFE() : base(new FEInfo("TestPpiEncoder", 4715, new FEVersion(1, 0, 0), true, false))
        {
            // Like the SSI encoder, the type is fixed after the base constructor;
            // SupportsMaxSpeedDiff is switched off for this encoder.
            EncoderTypeParam.Value = EncoderType.PlausiPulseInput;
            SupportsMaxSpeedDiff = false;
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            // Base parameters first, then the pulse input type and filter time.
            foreach (var p in base.GetParameters()) yield return p;
            yield return new EnumParam<PpiType>("PpiType", PpiType.Ppi2Outputs);
            // The filter time ranges from 0 to 250 and starts at 10.
            yield return new NumParam<byte>("FilterTime", 10, 0, 250, 8);
        }

        public EnumParam<PpiType> PpiTypeParam => (EnumParam<PpiType>)Parameters.ByName("PpiType");
        public NumParam<byte> FilterTime => (NumParam<byte>)Parameters.ByName("FilterTime");
        /// <summary>
        /// A fixed encoder index of 2.
        /// </summary>
        public int EncoderIndex => 2;
        public PpiType PpiType => PpiTypeParam.Value;
        /// <summary>
        /// The contract receives the same FilterTime parameter object that the public accessor
        /// returns.
        /// </summary>
        FENumericType<byte> IPpiEncoderFE.FilterTime => FilterTime;
    }
}
