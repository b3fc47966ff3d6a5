/*
 * Defines nine parameter classes in the SsiEncoder namespace. Each pairs a value type with the
 * IFEParameter contract: two use dedicated types (SsiSplitIdType and GlbMotionScalingType), and
 * seven use FENumericType<T> over UInt16, Int16 or Byte. Every interface member forwards to a
 * per-instance FEParameterImpl kept in _impl, which the constructor creates after Name,
 * Description and TypeId are set. The owning FE and the offset reach an instance only through the
 * explicit InternalSetFE, and the FE and Offset properties read them back from _impl. Buffered
 * editing and ToString also go through _impl, and CloneCore builds a new _impl for each copy.
 */
namespace NessyFE.SsiEncoder.Parameters
{
    using System;
    using Microsoft.Practices.CompositeUI;
    using System.Windows.Forms;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;

    using NessyFETypes.DMonUIMotionTypes;
    using NessyFETypes.DMonMotionTypes;
    using System.ComponentModel;

    /// <summary>
    /// Wraps SsiSplitIdType as an IFEParameter; the value and its shape come from that type, and
    /// this class adds only the parameter plumbing. Category, from System.ComponentModel, groups
    /// the class under "Parameter" in property-grid style views.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiSplitIdParam : SsiSplitIdType, IFEParameter
    {
        #region Fields and Constructors
        /// <summary>
        /// Holds the state the value type lacks, such as the owning FE, the offset and the buffered
        /// copy. Every IFEParameter member below dereferences it, so it must be set from
        /// construction onward.
        /// </summary>
        private FEParameterImpl _impl;
        public SsiSplitIdParam()
        {
            // Name, Description and TypeId are assigned before _impl is built, so the
            // FEParameterImpl constructor receives this with them already set rather than at their
            // defaults.
            Name = "SplitId";
            Description = "Allowed Split ID  ";
            // Uses SsiSplitIdType's own TypeIdValue because this class declares none; the numeric
            // parameters further down each declare their own.
            TypeId = SsiSplitIdType.TypeIdValue;

            // Created last in the constructor; moving this line above the three assignments would
            // hand FEParameterImpl an object whose Name, Description and TypeId are still unset.
            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        /// <summary>
        /// FE and Offset keep whatever FEParameterImpl starts with until
        /// IFETypedObject.InternalSetFE is called. There is no public setter, and
        /// DebuggerStepThrough makes the debugger step over these one-line getters.
        /// </summary>
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        /// <summary>
        /// The three buffering calls are pure forwards. What a buffered value is, and in which
        /// order the calls are valid, is decided inside FEParameterImpl, not here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        /// <summary>
        /// The explicit implementation returns the untyped IFEType for callers that go through the
        /// interface. The public new property below hides the base member and casts to the concrete
        /// value type instead.
        /// </summary>
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// A null buffer passes through the cast as null. A buffered object of any other type
        /// throws InvalidCastException here rather than later at the point of use.
        /// </summary>
        public new SsiSplitIdType BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (SsiSplitIdType)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        /// <summary>
        /// Explicit, so only code that holds the object as IFETypedObject can attach it. This is
        /// the one path by which FE and Offset get their values.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        /// <summary>
        /// base.CloneCore produces the copy, which must be of this runtime type or the direct cast
        /// throws. The copy then gets an FEParameterImpl made by _impl.Clone(clone), so its
        /// parameter state is tied to the clone and not shared with this object.
        /// </summary>
        protected override object CloneCore()
        {
            SsiSplitIdParam clone = (SsiSplitIdParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region ToString
        /// <summary>
        /// The text comes from _impl rather than from SsiSplitIdType's formatting, so the parameter
        /// layer decides what a grid or log shows.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// Wraps GlbMotionScalingType as an IFEParameter. Its value and TypeIdValue come from that
    /// type; nothing here narrows or extends them.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiMotionScalingParam : GlbMotionScalingType, IFEParameter
    {
        #region Fields and Constructors
        /// <summary>
        /// One FEParameterImpl per instance. CloneCore replaces it on copies, so a clone ends up
        /// with its own impl rather than this one.
        /// </summary>
        private FEParameterImpl _impl;
        public SsiMotionScalingParam()
        {
            Name = "MotionScaling";
            Description = "MotionScaling";
            // Taken from GlbMotionScalingType.TypeIdValue, so this parameter reports the same type
            // id as that value type does.
            TypeId = GlbMotionScalingType.TypeIdValue;

            // this is passed while the object is still under construction. By then the three
            // properties above are set, and nothing after this line changes them.
            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        /// <summary>
        /// Read-only views of what InternalSetFE stored; before that call they report
        /// FEParameterImpl's initial values.
        /// </summary>
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        /// <summary>
        /// The move from buffered to current value, and any check that CreateBufferedValue ran
        /// first, happen inside FEParameterImpl.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// Typed view of the buffer: callers expecting a GlbMotionScalingType get one without
        /// casting, but the cast throws InvalidCastException if the buffer holds another type.
        /// </summary>
        public new GlbMotionScalingType BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (GlbMotionScalingType)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        /// <summary>
        /// Passes fe and offset on unchanged; the parameter keeps no copy of its own, and FE and
        /// Offset always read back through _impl.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        /// <summary>
        /// Order matters here: the base copy has to exist before _impl.Clone can bind a new
        /// FEParameterImpl to it.
        /// </summary>
        protected override object CloneCore()
        {
            SsiMotionScalingParam clone = (SsiMotionScalingParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region ToString
        /// <summary>
        /// Delegated to _impl, like every other IFEParameter-facing member of this class.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// First of seven parameters built directly on FENumericType&lt;T&gt;; unlike the two above,
    /// each of them declares its own static TypeIdValue.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiPosNumeratorParam : FENumericType<UInt16>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// The five arguments go to FENumericType&lt;UInt16&gt; unchanged and are interpreted
        /// there. Here they are 1, 1, 1, 65535 and 16, and 65535 equals UInt16.MaxValue.
        /// </summary>
        public SsiPosNumeratorParam() : base(1, 1, 1, 65535, 16)
        {
            Name = "PosNumerator";
            Description = "Position normalization numerator";
            // The unqualified TypeIdValue resolves to the static field declared further down in
            // this class, which hides the base one, not to FENumericType's member.
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        /// <summary>
        /// Both come straight from _impl, so a parameter never attached through InternalSetFE has
        /// no FE of its own to report.
        /// </summary>
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        /// <summary>
        /// All buffering state lives in _impl, which each instance owns, so two parameter objects
        /// do not see each other's buffered values.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// The cast targets FENumericType&lt;UInt16&gt;, not SsiPosNumeratorParam. Any UInt16
        /// numeric object passes, while a Byte or Int16 instantiation throws InvalidCastException.
        /// </summary>
        public new FENumericType<UInt16> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<UInt16>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // Throws InvalidCastException if base.CloneCore returns an object that is not an
            // SsiPosNumeratorParam.
            SsiPosNumeratorParam clone = (SsiPosNumeratorParam)base.CloneCore();
            // Without this line the clone keeps whatever _impl base.CloneCore left in it, instead
            // of one built for the clone from this object's impl.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// static new hides FENumericType's TypeIdValue and is initialised once per type. Its
        /// value, FETypeId.SubType, is the same for all seven numeric parameters in this namespace,
        /// so TypeId alone does not tell them apart.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// Built the same way as SsiPosNumeratorParam with the same base arguments; only Name and
    /// Description differ.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiPosDenominatorParam : FENumericType<UInt16>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Same 1, 1, 1, 65535, 16 arguments as the numerator, so FENumericType&lt;UInt16&gt;
        /// applies identical settings to both.
        /// </summary>
        public SsiPosDenominatorParam() : base(1, 1, 1, 65535, 16)
        {
            Name = "PosDenominator";
            Description = "Position normalization denominator";
            TypeId = TypeIdValue;

            // As in every class here, the impl is bound to this instance only after the
            // identifying properties are assigned.
            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// Same typed-buffer cast as the numerator; anything other than an
        /// FENumericType&lt;UInt16&gt; or null throws.
        /// </summary>
        public new FENumericType<UInt16> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<UInt16>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // A copy of any other runtime type fails this cast before _impl is touched.
            SsiPosDenominatorParam clone = (SsiPosDenominatorParam)base.CloneCore();
            // Rebinds the clone to an impl derived from this one; leaving it out leaves the clone
            // with whatever base.CloneCore put in _impl.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// Shares FETypeId.SubType with the numerator, so code that must tell the two apart has to
        /// use Name or the runtime type.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// The only parameter here over the signed Int16; the other numeric parameters use UInt16 or
    /// Byte.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiMaxSpeedDiffParam : FENumericType<System.Int16>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Arguments 0, 0, 0, 32767 and 16. 32767 equals Int16.MaxValue, and no argument is
        /// negative even though Int16 allows it.
        /// </summary>
        public SsiMaxSpeedDiffParam() : base(0, 0, 0, 32767, 16)
        {
            Name = "MaxSpeedDiff";
            Description = "Max possible speed difference (in delta v/msec)";
            // Hides the base TypeIdValue with this class's own field further down, whose value is
            // FETypeId.SubType.
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// The buffer cast targets FENumericType&lt;System.Int16&gt;, so a UInt16 numeric object,
        /// such as one from the position parameters, fails this cast.
        /// </summary>
        public new FENumericType<System.Int16> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<System.Int16>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // Fails with InvalidCastException if base.CloneCore returns anything other than an
            // SsiMaxSpeedDiffParam.
            SsiMaxSpeedDiffParam clone = (SsiMaxSpeedDiffParam)base.CloneCore();
            // Gives the copy an impl made from this one and bound to the copy.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// Same FETypeId.SubType value as the other numeric parameters.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// A UInt16 parameter whose base arguments follow a different pattern from the two position
    /// parameters.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiBaudrateParam : FENumericType<UInt16>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Arguments 100, 100, 0, 1000 and 16. Unlike the position parameters, the first two differ
        /// from the third, and the fourth is well below UInt16.MaxValue.
        /// </summary>
        public SsiBaudrateParam() : base(100, 100, 0, 1000, 16)
        {
            Name = "Baudrate";
            Description = "Baudrate in kBaud";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// Typed buffer view; a null buffer comes back as null, and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public new FENumericType<UInt16> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<UInt16>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // Cast to this class; base.CloneCore has to produce an SsiBaudrateParam for cloning to
            // succeed.
            SsiBaudrateParam clone = (SsiBaudrateParam)base.CloneCore();
            // Replaces the copied _impl with one bound to the clone.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// Hides the base member; its value is FETypeId.SubType like the other numeric parameters.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// Byte-based parameter. This class and the two bit-position classes below pass 8 as the last
    /// base argument, where the UInt16 and Int16 ones pass 16.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiFrameWidthParam : FENumericType<System.Byte>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Arguments 8, 8, 8, 62 and 8; as with the position numerator and denominator, the first
        /// three are equal.
        /// </summary>
        public SsiFrameWidthParam() : base(8, 8, 8, 62, 8)
        {
            Name = "FrameWidth";
            Description = "FrameWidth";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// Cast to FENumericType&lt;System.Byte&gt;; a buffer from one of the 16-bit parameters
        /// throws InvalidCastException here.
        /// </summary>
        public new FENumericType<System.Byte> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<System.Byte>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // The clone must be an SsiFrameWidthParam at runtime or this cast throws.
            SsiFrameWidthParam clone = (SsiFrameWidthParam)base.CloneCore();
            // Gives the clone its own impl derived from this one.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// Same FETypeId.SubType as every other numeric parameter here.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// Byte-based parameter with the same structure as SsiFrameWidthParam; only the base arguments
    /// and names differ.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiFirstPosBitParam : FENumericType<System.Byte>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Arguments 1, 1, 1, 55 and 8. The fourth, 55, is also used by SsiFirstRepPosBitParam, and
        /// it is below the 62 used by SsiFrameWidthParam.
        /// </summary>
        public SsiFirstPosBitParam() : base(1, 1, 1, 55, 8)
        {
            Name = "FirstPosBit";
            Description = "1st Position Bit";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// A null buffer comes back as null, and a buffer of any non-Byte numeric type throws
        /// InvalidCastException.
        /// </summary>
        public new FENumericType<System.Byte> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<System.Byte>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // Requires base.CloneCore to return an SsiFirstPosBitParam.
            SsiFirstPosBitParam clone = (SsiFirstPosBitParam)base.CloneCore();
            // Binds a fresh impl, derived from this one, to the clone.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// Hides the base TypeIdValue with FETypeId.SubType.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }

    /// <summary>
    /// Byte-based parameter paired with SsiFirstPosBitParam; it shares that class's fourth and
    /// fifth base arguments.
    /// </summary>
    [Category("Parameter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiFirstRepPosBitParam : FENumericType<System.Byte>, IFEParameter
    {
        #region Fields and Constructors
        private FEParameterImpl _impl;
        /// <summary>
        /// Arguments 0, 0, 0, 55 and 8: the same 55 and 8 as SsiFirstPosBitParam, but 0 in the
        /// first three places where that class has 1.
        /// </summary>
        public SsiFirstRepPosBitParam() : base(0, 0, 0, 55, 8)
        {
            Name = "FirstRepPosBit";
            Description = "1st repeated Position Bit";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }
        #endregion //Fields and Constructors

        #region IFETypedObject members
        public IFEBase FE              {[System.Diagnostics.DebuggerStepThrough] get { return _impl.FE; }}
        public Int32 Offset            {[System.Diagnostics.DebuggerStepThrough] get { return _impl.Offset; }}
        #endregion // IFETypedObject members

        #region IFETypedObjectWithBuffering members
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue() { _impl.CreateBufferedValue(); }
        #region Use Buffered Value
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue() { _impl.BufferedToCurrentValue(); }
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue() { _impl.ReleaseBufferedValue(); }
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        /// <summary>
        /// Same Byte-typed buffer cast as SsiFirstPosBitParam; another type throws
        /// InvalidCastException.
        /// </summary>
        public new FENumericType<System.Byte> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<System.Byte>)_impl.BufferedValue; } }
        #endregion
        #endregion // IFETypedObjectWithBuffering members

        #region IFETypedObject Explicit interface members
        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
        #endregion

        #region IFEType members
        protected override object CloneCore()
        {
            // The cast throws if the base copy is not an SsiFirstRepPosBitParam.
            SsiFirstRepPosBitParam clone = (SsiFirstRepPosBitParam)base.CloneCore();
            // Gives the clone an impl of its own instead of whatever base.CloneCore left in _impl.
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion // IFEType members

        #region TypeId
        /// <summary>
        /// The last of the seven numeric parameters, all with TypeIdValue set to FETypeId.SubType.
        /// </summary>
        public static new readonly FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        #endregion //TypeId
        #region ToString
        [System.Diagnostics.DebuggerStepThrough]
        public override String ToString() { return _impl.ToString(); }
        #endregion //ToString
    }
}
