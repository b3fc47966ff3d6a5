using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFETypes.Bool8Type;

namespace Nessy.FE.StreamViewer.Tests
{
    // Two small FEs built the way the FE plug-ins build theirs (typed objects on a value type that hand the FE
    // interfaces on to the FE*Impl classes of 022): a gate with two inputs and an inversion bit field, and a delay
    // with a numeric and a struct parameter.
    public enum Inversion { Inactive = 0, Active = 1 }

    public class BoolInput : GlbBool8Type, IFEInput
    {
        FEInputImpl _impl;
        public BoolInput(string name) { Name = name; TypeId = TypeIdValue; _impl = new FEInputImpl(this, false); }
        public short SourceFunctionElementNumber { get => _impl.SourceFunctionElementNumber; set => _impl.SourceFunctionElementNumber = value; }
        public IOAddress SourceFunctionElementOffset { get => _impl.SourceFunctionElementOffset; set => _impl.SourceFunctionElementOffset = value; }
        public bool IsOptional => _impl.IsOptional;
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore() { var c = (BoolInput)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class BoolOutput : GlbBool8Type, IFEOutput
    {
        FEOutputImpl _impl;
        public BoolOutput() { Name = "Out"; TypeId = TypeIdValue; _impl = new FEOutputImpl(this); }
        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore() { var c = (BoolOutput)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class InversionParam : FEBitFieldType, IFEParameter
    {
        FEParameterImpl _impl;
        public InversionParam() : base(GetMembers()) { Name = "Inversion"; TypeId = FETypeId.SubType; _impl = new FEParameterImpl(this); }
        static IEnumerable<IFEType> GetMembers()
        {
            for (var i = 1; i <= 8; i++)
                yield return new FEEnumType<Inversion>(1) { DefaultValue = Inversion.Inactive, Value = Inversion.Inactive, Name = "In" + i + "Inv" };
        }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (InversionParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class TimeParam : FENumericType<ushort>, IFEParameter
    {
        FEParameterImpl _impl;
        public TimeParam() : base(10, 10, 0, 1000, 16) { Name = "Time"; TypeId = new FETypeId(3); _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (TimeParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class EdgeParam : FEStructType, IFEParameter
    {
        FEParameterImpl _impl;
        public EdgeParam() : base(GetMembers()) { Name = "Edge"; TypeId = FETypeId.SubType; _impl = new FEParameterImpl(this); }
        static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<byte>(2, 2, 0, 255, 8) { Name = "Filter", TypeId = new FETypeId(1) };
            yield return new FENumericType<uint>(7, 7, 0, 100000, 32) { Name = "Hold", TypeId = new FETypeId(5) };
        }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        protected override object CloneCore() { var c = (EdgeParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class GateFE : FEBase
    {
        public GateFE() : base(new FEInfo("Gate", 2, new FEVersion(1, 3, 0), true, false)) { Init(); }
        public InversionParam Inversion => (InversionParam)Parameters.ByName("Inversion");
        protected override IEnumerable<IFEInput> GetInputs() { yield return new BoolInput("In1"); yield return new BoolInput("In2"); }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield return new BoolOutput(); }
        protected override IEnumerable<IFEParameter> GetParameters() { yield return new InversionParam(); }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() => new List<IFEUIParameter>();
        protected override IFEDiagspace GetDiagspace() => null;
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEParamProtectionArea("Inversion", Inversion, () => Inversion);
        }
    }

    public class DelayFE : FEBase
    {
        public DelayFE() : base(new FEInfo("Delay", 9, new FEVersion(1, 0, 0), false, false)) { Init(); }
        public TimeParam Time => (TimeParam)Parameters.ByName("Time");
        public EdgeParam Edge => (EdgeParam)Parameters.ByName("Edge");
        protected override IEnumerable<IFEInput> GetInputs() { yield return new BoolInput("In"); }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield return new BoolOutput(); }
        protected override IEnumerable<IFEParameter> GetParameters() { yield return new TimeParam(); yield return new EdgeParam(); }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() => new List<IFEUIParameter>();
        protected override IFEDiagspace GetDiagspace() => null;
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEParamProtectionArea("Time", Time, () => Time);
        }
    }
}
