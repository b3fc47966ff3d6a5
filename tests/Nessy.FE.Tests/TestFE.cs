/*
 * Builds a small test FE out of typed objects. Each input, output, parameter and UI parameter
 * derives from a value type and forwards the FE interface members to an FE*Impl helper. Each
 * object creates that helper in its constructor and gets a new one for each clone. TestModeType
 * groups three named members into one struct type, which the Mode parameter inherits. TestFE
 * supplies one object of each kind through its Get* overrides, reads them back by the names they
 * set, and builds its protection areas from those same objects, so each name must match between
 * the constructor that sets it and the accessor that looks it up.
 */
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFETypes.Bool8Type;

namespace Nessy.FE.Tests
{
    // A small FE built the way the generated FE parts build theirs: typed objects that derive from a
    // value type and hand the FE interfaces on to the FE*Impl classes of 022.
    public enum TestMode { Off = 1, Slow = 2, Fast = 5 }

    /// <summary>
    /// Struct type whose members come from GetMembers; each accessor below finds its member by the
    /// Name given there, so renaming one side alone breaks the lookup.
    /// </summary>
    public class TestModeType : FEStructType
    {
        public TestModeType() : base(GetMembers()) { Name = "Mode"; }

        static IEnumerable<IFEType> GetMembers()
        {
            // In every numeric type built in this file the last argument equals the bit width of
            // the element type: 8 for byte, 32 for uint, 16 for ushort.
            yield return new FENumericType<byte>(0, 0, 0, 255, 8) { Name = "Level" };
            yield return new FENumericType<uint>(0, 0, 0, 100000, 32) { Name = "Time" };
            // Default and current value both start at Off, the enum's value 1; no member of
            // TestMode has the value 0.
            yield return new FEEnumType<TestMode>() { DefaultValue = TestMode.Off, Value = TestMode.Off, Name = "Kind" };
        }

        public FENumericType<byte> Level => Get<FENumericType<byte>>("Level");
        public FENumericType<uint> Time => Get<FENumericType<uint>>("Time");
        public FEEnumType<TestMode> Kind => Get<FEEnumType<TestMode>>("Kind");
    }

    /// <summary>
    /// Boolean input: the value side comes from GlbBool8Type, and the FE side (source element,
    /// optional flag, owner FE and offset) is read from the FEInputImpl made in the constructor.
    /// </summary>
    public class TestInput : GlbBool8Type, IFEInput
    {
        FEInputImpl _impl;
        /// <summary>
        /// The impl is created last, after Name and TypeId are set, with this object as its owner;
        /// IsOptional returns whatever the impl reports for the false passed here.
        /// </summary>
        public TestInput() { Name = "In"; TypeId = TypeIdValue; _impl = new FEInputImpl(this, false); }
        public short SourceFunctionElementNumber { get => _impl.SourceFunctionElementNumber; set => _impl.SourceFunctionElementNumber = value; }
        public IOAddress SourceFunctionElementOffset { get => _impl.SourceFunctionElementOffset; set => _impl.SourceFunctionElementOffset = value; }
        public bool IsOptional => _impl.IsOptional;
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        /// <summary>
        /// Explicit, so it is callable only through IFETypedObject; it hands owner FE and offset to
        /// the impl, and FE and Offset return what the impl keeps.
        /// </summary>
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        /// <summary>
        /// The base clone gets an impl made by _impl.Clone with the clone as owner, instead of
        /// keeping this object's impl.
        /// </summary>
        protected override object CloneCore() { var c = (TestInput)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class TestOutput : GlbBool8Type, IFEOutput
    {
        FEOutputImpl _impl;
        public TestOutput() { Name = "Out"; TypeId = TypeIdValue; _impl = new FEOutputImpl(this); }
        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        /// <summary>
        /// UI parameters go in through this interface-only member and come back through UIParams;
        /// both are held by the impl.
        /// </summary>
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore() { var c = (TestOutput)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    /// <summary>
    /// Numeric parameter with buffering: creating, applying and releasing the buffered value, and
    /// the BufferedValue view, all go to FEParameterImpl.
    /// </summary>
    public class TestLimitParam : FENumericType<ushort>, IFEParameter
    {
        FEParameterImpl _impl;
        public TestLimitParam() : base(10, 10, 0, 1000, 16) { Name = "Limit"; _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (TestLimitParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    /// <summary>
    /// Name and the three members come from TestModeType; only the parameter side is added here.
    /// </summary>
    public class TestModeParam : TestModeType, IFEParameter
    {
        FEParameterImpl _impl;
        public TestModeParam() { _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (TestModeParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class TestUnitUIParam : FENumericType<uint>, IFEUIParameter
    {
        FEUIParameterImpl _impl;
        /// <summary>
        /// The impl is given the output name Out, which is the Name that TestOutput sets, so this
        /// UI parameter is tied to that output by name.
        /// </summary>
        public TestUnitUIParam() : base(1, 1, 0, 9, 32) { Name = "Unit"; _impl = new FEUIParameterImpl(this, new[] { "Out" }); }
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
        protected override object CloneCore() { var c = (TestUnitUIParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class TestFE : FEBase
    {
        /// <summary>
        /// Identity of the FE: name Test, id 4711 and version 1.2.3; the two flags are passed to
        /// FEInfo as they stand.
        /// </summary>
        public static readonly FEInfo Info = new FEInfo("Test", 4711, new FEVersion(1, 2, 3), true, false);

        public TestFE() : base(Info) { Init(); }

        /// <summary>
        /// Each accessor looks its object up by name and casts it; the names are those set in the
        /// constructors (In, Out, Limit, Mode, Unit).
        /// </summary>
        public TestInput In => (TestInput)Inputs.ByName("In");
        public TestOutput Out => (TestOutput)Outputs.ByName("Out");
        public TestLimitParam Limit => (TestLimitParam)Parameters.ByName("Limit");
        public TestModeParam Mode => (TestModeParam)Parameters.ByName("Mode");
        public TestUnitUIParam Unit => (TestUnitUIParam)UIParameters.ByName("Unit");

        protected override IEnumerable<IFEInput> GetInputs() { yield return new TestInput(); }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield return new TestOutput(); }
        protected override IEnumerable<IFEParameter> GetParameters() { yield return new TestLimitParam(); yield return new TestModeParam(); }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() { yield return new TestUnitUIParam(); }
        /// <summary>
        /// This FE has no diagnostic space.
        /// </summary>
        protected override IFEDiagspace GetDiagspace() => null;

        /// <summary>
        /// The iterator is lazy: In, Limit and Mode are read only as it is enumerated, so it must
        /// be enumerated after the inputs and parameters are in their collections.
        /// </summary>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(In);
            // The object is passed as it is now, while the lambda reads the Limit property again
            // on each call and returns whatever parameter the collection holds then.
            yield return new FEParamProtectionArea("Limit", Limit, () => Limit);
            yield return new FEParamProtectionArea("Mode", Mode, () => Mode);
        }
    }
}
