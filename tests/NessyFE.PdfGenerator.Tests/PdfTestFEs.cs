/*
 * Defines DelayFE, a test FE with one numeric and one struct parameter, so the PDF tables for
 * those kinds have something to show. Each parameter class is both a typed value through its base
 * type and an FE parameter whose IFEParameter members all forward to a private FEParameterImpl
 * built over the parameter itself. DelayFE yields its parameters from GetParameters and reads them
 * back by name, so its Time and Edge properties depend on the names set in the parameter
 * constructors.
 */
using System.Collections.Generic;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace NessyFE.PdfGenerator.Tests
{
    // The And and Or FEs have one bit field parameter only; the numeric and struct tables need an FE with such
    // parameters, built the way the generated FE parts build theirs (typed objects on a value type that hand the
    // FE interfaces on to the FE*Impl classes of 022). The stream viewer tests link this file for its struct offsets.
    public class TimeParam : FENumericType<ushort>, IFEParameter
    {
        FEParameterImpl _impl;
        /// <summary>
        /// Name must stay "Time": DelayFE finds this parameter by that name, and its protection
        /// area refers to it by that string too.
        /// </summary>
        public TimeParam() : base(10, 10, 0, 1000, 16) { Name = "Time"; Description = "Delay in ms"; TypeId = new FETypeId(3); _impl = new FEParameterImpl(this); }
        public IFEBase FE => _impl.FE;
        public int Offset => _impl.Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        public void CreateBufferedValue() => _impl.CreateBufferedValue();
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;
        /// <summary>
        /// The clone gets a helper cloned for itself, so the copy's FE, offset and buffered value
        /// are held apart from the original's.
        /// </summary>
        protected override object CloneCore() { var c = (TimeParam)base.CloneCore(); c._impl = _impl.Clone(c); return c; }
    }

    public class EdgeParam : FEStructType, IFEParameter
    {
        FEParameterImpl _impl;
        public EdgeParam() : base(GetMembers()) { Name = "Edge"; TypeId = FETypeId.SubType; _impl = new FEParameterImpl(this); }
        /// <summary>
        /// Yields the struct's members in order, an 8-bit numeric followed by a 32-bit one, each
        /// with its own name and type id.
        /// </summary>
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

    public class DelayFE : FEBase
    {
        /// <summary>
        /// One static FEInfo is shared by every DelayFE instance.
        /// </summary>
        public static readonly FEInfo Info = new FEInfo("Delay", 9, new FEVersion(1, 0, 0), false, false);
        public DelayFE() : base(Info) { Description = "On delay"; Init(); }
        /// <summary>
        /// Each access repeats the by-name lookup; the cast throws if a parameter of another type
        /// carries the name.
        /// </summary>
        public TimeParam Time => (TimeParam)Parameters.ByName("Time");
        public EdgeParam Edge => (EdgeParam)Parameters.ByName("Edge");
        /// <summary>
        /// No inputs or outputs: the FE exists only to supply parameter tables.
        /// </summary>
        protected override IEnumerable<IFEInput> GetInputs() { yield break; }
        protected override IEnumerable<IFEOutput> GetOutputs() { yield break; }
        protected override IEnumerable<IFEParameter> GetParameters() { yield return new TimeParam(); yield return new EdgeParam(); }
        protected override IEnumerable<IFEUIParameter> GetUIParameters() => new List<IFEUIParameter>();
        protected override IFEDiagspace GetDiagspace() => null;
        /// <summary>
        /// The last area covers the Time parameter, passed both as the current object and as a
        /// lambda that repeats the by-name lookup when invoked.
        /// </summary>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEParamProtectionArea("Time", Time, () => Time);
        }
    }
}
