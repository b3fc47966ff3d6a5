/*
 * Defines seven UI parameter objects, each a typed value (a bool, a signed or unsigned 32-bit
 * integer, or one of two motion types) that also carries the parameter interfaces. Each
 * constructor gives the value its parameter name, description text and type id, then builds a
 * FEUIParameterImpl bound to the instance and to the class's static list of containing output
 * names. Every interface member, including buffering and containing-output handling, forwards to
 * that one _impl object, so per-instance state beyond the value itself is held there. Cloning
 * copies the value through the base class and then gives the copy its own _impl cloned from the
 * original's.
 */
namespace NessyFE.SsiEncoderV2.UIParameters {
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System;
    using NessyFE.SsiEncoderV2;

    /// <summary>
    /// Boolean parameter whose default and current value both start false. CategoryAttribute groups
    /// it under "UI Parameters" in editors that read System.ComponentModel categories, such as a
    /// property grid.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIMaxPositionJumpEnabledUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The base properties are assigned first and _impl is built last, so the instance handed
        /// to FEUIParameterImpl already has its name, type id and initial value. Moving the
        /// helper's construction earlier would hand it an instance with none of these set.
        /// </summary>
        public Nfssiv2UIMaxPositionJumpEnabledUIParam() {
            base.Name = "UI_MaxPositionJumpEnabled";
            base.Description = "Value is false if UI_MaxPosJump should be zero otherwise true";
            // The type id comes from the inherited value type's TypeIdValue, so the id always
            // matches the base class this parameter derives from.
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
            // DefaultValue and Value are both false, so a fresh instance reads as equal to its
            // default.
            base.DefaultValue = false;
            base.Value = false;
            // The static list is passed rather than a fresh array, so every instance of this class
            // gives its helper the same name list object.
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Empty, so this parameter gives its helper zero containing output names. Static readonly
        /// fixes the reference, which is shared by all instances of the class.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        /// <summary>
        /// The single helper behind all interface members below. It is not readonly because
        /// CloneCore replaces it on the copy. If it were null, every forwarding member would throw
        /// NullReferenceException.
        /// </summary>
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        /// <summary>
        /// Returns the helper's collection of outputs, which reflects whatever was last passed to
        /// InternalSetContainingOutputs.
        /// </summary>
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        /// <summary>
        /// Read from the helper, which received ContainingOutputNamesList at construction, rather
        /// than from the static field directly.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an IFEUIParameter
        /// reference. The outputs are stored in the helper, where ContainingOutputs reads them.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        /// <summary>
        /// Reads the owner recorded by InternalSetFE, going through the helper viewed as
        /// FETypedObjectImpl. Before InternalSetFE runs, the result is whatever the helper starts
        /// with.
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        /// <summary>
        /// The same offset that was passed to InternalSetFE together with the owner. This class
        /// does not validate it.
        /// </summary>
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// The three buffering calls only forward, so this class adds no check of calling order and
        /// no check that a buffer exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        /// <summary>
        /// Two BufferedValue properties coexist. This explicit one satisfies
        /// IFETypedObjectWithBuffering with the general IFEType, and the public one below returns
        /// the same object cast to the concrete value type.
        /// </summary>
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the helper's buffer is some other type. A null
        /// buffer passes through the cast as null.
        /// </summary>
        public NessyFETypes.UIBasicTypes.GlbUiBoolType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.UIBasicTypes.GlbUiBoolType)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        /// <summary>
        /// Explicit implementation that records owner and offset in the helper. FE and Offset read
        /// them back through the same FETypedObjectImpl view.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        /// <summary>
        /// The base class produces the copy of the value. Casting it back to this class requires
        /// that copy to have this runtime type, otherwise InvalidCastException is thrown.
        /// </summary>
        protected override object CloneCore() {
            Nfssiv2UIMaxPositionJumpEnabledUIParam retValue = ((Nfssiv2UIMaxPositionJumpEnabledUIParam)(base.CloneCore()));
            // Replaces whatever _impl the base copy carries with a helper cloned from this one and
            // bound to retValue, so calls forwarded from the copy act on the copy rather than on
            // this instance.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// The text comes from the helper, not from the bool value type's own ToString.
        /// DebuggerStepThrough makes the debugger step over this and the other forwarding members.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Signed 32-bit parameter. Unlike the boolean parameters, its constructor sets neither
    /// DefaultValue nor Value, so both keep whatever GlbUiInt32Type gives them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIWrapAroundPeriodUIParam : NessyFETypes.UIBasicTypes.GlbUiInt32Type, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public Nfssiv2UIWrapAroundPeriodUIParam() {
            base.Name = "UI_WrapAroundPeriod";
            // Description repeats the parameter name, so tools that show the description add no
            // extra information.
            base.Description = "UI_WrapAroundPeriod";
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiInt32Type.TypeIdValue;
            // Built after the name and type id are set, for the same reason as in the boolean
            // parameters.
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Empty list, as for every parameter in this namespace whose base type is not a motion
        /// type. Each class keeps its own static instance.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        /// <summary>
        /// Assigned in the constructor, and replaced only on a copy inside CloneCore.
        /// </summary>
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Code holding the concrete class must cast to IFEUIParameter to reach this setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // The helper's declared type is FEUIParameterImpl, so the owner is read through
                // its FETypedObjectImpl view.
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// Forwards unchanged. Whether a buffer may be created twice is decided by the helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        /// <summary>
        /// Returns the buffer untyped, so callers that only know IFETypedObjectWithBuffering can
        /// use it without knowing the Int32 type.
        /// </summary>
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// The buffer cast to GlbUiInt32Type. A wrong type throws InvalidCastException, and null
        /// stays null.
        /// </summary>
        public NessyFETypes.UIBasicTypes.GlbUiInt32Type BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.UIBasicTypes.GlbUiInt32Type)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        /// <summary>
        /// Explicit implementation, so owner and offset can only be set through an IFETypedObject
        /// reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        /// <summary>
        /// Because _impl is private, only code inside this class can set the copy's helper, which
        /// is why each parameter class overrides CloneCore itself.
        /// </summary>
        protected override object CloneCore() {
            Nfssiv2UIWrapAroundPeriodUIParam retValue = ((Nfssiv2UIWrapAroundPeriodUIParam)(base.CloneCore()));
            // Without this line the copy would keep the _impl the base copy gave it instead of a
            // helper bound to retValue.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// Displays the helper's text rather than the integer value.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Boolean parameter built exactly like the first one in this namespace, with default and
    /// current value both false.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIWrapAroundPeriodEnabledUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public Nfssiv2UIWrapAroundPeriodEnabledUIParam() {
            // Name and Description are set to the same string.
            base.Name = "UI_WrapAroundPeriodEnabled";
            base.Description = "UI_WrapAroundPeriodEnabled";
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
            // Both values are set to false before the helper exists, so the helper never sees an
            // unset flag.
            base.DefaultValue = false;
            base.Value = false;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Empty list, so no output name is handed to the helper.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        /// <summary>
        /// Every member below reaches state only through this field.
        /// </summary>
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Stores the supplied outputs in the helper. ContainingOutputs then returns what the
        /// helper holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// This and the next two calls pass straight to the helper with no extra logic of their
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        /// <summary>
        /// Forwards the transfer from buffer to current value. Any change notification comes from
        /// the base type or the helper, not from this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// Typed view of the buffer. The cast fails with InvalidCastException if the buffer is not
        /// a GlbUiBoolType.
        /// </summary>
        public NessyFETypes.UIBasicTypes.GlbUiBoolType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.UIBasicTypes.GlbUiBoolType)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        protected override object CloneCore() {
            // The cast to this class assumes the base clone created an instance of this runtime
            // type.
            Nfssiv2UIWrapAroundPeriodEnabledUIParam retValue = ((Nfssiv2UIWrapAroundPeriodEnabledUIParam)(base.CloneCore()));
            // The copy gets a helper cloned from this one and bound to retValue, so buffer and
            // output links are not taken from the original's _impl.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Unsigned 32-bit parameter. The constructor leaves DefaultValue and Value at the
    /// GlbUiUint32Type defaults.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIRefPosEncodeRawUIParam : NessyFETypes.UIBasicTypes.GlbUiUint32Type, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public Nfssiv2UIRefPosEncodeRawUIParam() {
            base.Name = "UI_RefPosEncodeRaw";
            // The description text is stored as given and this class does not interpret it.
            base.Description = "FX3MOC-1205: Old UI_RefPosEncodeRaw parameter, but now deprecated because it is not wide enough.";
            // The type id is the unsigned type's own TypeIdValue, distinct in source from the
            // signed parameter's GlbUiInt32Type.TypeIdValue.
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiUint32Type.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Empty, so the helper is given zero output names.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// The outputs go into the helper. This class neither keeps nor checks its own copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// Buffer handling lives entirely in the helper, and this method only hands the call on.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// The buffer cast to GlbUiUint32Type. Null passes through, and any other type throws.
        /// </summary>
        public NessyFETypes.UIBasicTypes.GlbUiUint32Type BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.UIBasicTypes.GlbUiUint32Type)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        /// <summary>
        /// Records owner and offset through the helper's FETypedObjectImpl view. FE and Offset read
        /// them back.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        protected override object CloneCore() {
            Nfssiv2UIRefPosEncodeRawUIParam retValue = ((Nfssiv2UIRefPosEncodeRawUIParam)(base.CloneCore()));
            // Rebinds the copy to its own helper so both objects do not route calls through the
            // same _impl.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// Returns the helper's text rather than the number held by the value type.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Boolean parameter whose default and current value both start false, following the same
    /// layout as the other flags here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIRefPosEncodeRawEnabledUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Name, description and type id are set before the helper is created, then the helper
        /// receives this instance.
        /// </summary>
        public Nfssiv2UIRefPosEncodeRawEnabledUIParam() {
            base.Name = "UI_RefPosEncodeRawEnabled";
            base.Description = "UI_RefPosEncodeRawEnabled";
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
            base.DefaultValue = false;
            base.Value = false;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Empty list, shared by all instances because the field is static.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Reachable only through IFEUIParameter because it is an explicit implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// Forwards to the helper without checking whether a buffer already exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        /// <summary>
        /// Forwards the release. Reading BufferedValue afterwards returns whatever the helper then
        /// reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// Cast of the helper's buffer to GlbUiBoolType. A mismatched type throws
        /// InvalidCastException.
        /// </summary>
        public NessyFETypes.UIBasicTypes.GlbUiBoolType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.UIBasicTypes.GlbUiBoolType)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        /// <summary>
        /// Base copy first, then a new helper bound to the copy, in that order, because the helper
        /// clone needs retValue to bind to.
        /// </summary>
        protected override object CloneCore() {
            Nfssiv2UIRefPosEncodeRawEnabledUIParam retValue = ((Nfssiv2UIRefPosEncodeRawEnabledUIParam)(base.CloneCore()));
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// String form delegated to the helper.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Parameter whose value is a GlbUI_XMotionType. The constructor sets no default or value, so
    /// those come from the motion type itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UIMotionParamUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public Nfssiv2UIMotionParamUIParam() {
            base.Name = "UI_MotionParam";
            base.Description = "UI_MotionParam";
            base.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
            // The helper is created with a non-empty list here, unlike in the scalar parameters
            // above.
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Names exactly one containing output, "ExtendedMotion". The helper gets this one-element
        /// list at construction and reports names through ContainingOutputNames.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[] {
                "ExtendedMotion"};
        
        #region IFEUIParameter Implementation
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        /// <summary>
        /// Holds the output objects supplied through InternalSetContainingOutputs, which may differ
        /// from the names in ContainingOutputNamesList since this class does not compare them.
        /// </summary>
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// Buffering forwards unchanged, just as it does for the scalar parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// Typed view of the buffer as GlbUI_XMotionType. Null stays null, and any other type
        /// throws InvalidCastException.
        /// </summary>
        public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        protected override object CloneCore() {
            Nfssiv2UIMotionParamUIParam retValue = ((Nfssiv2UIMotionParamUIParam)(base.CloneCore()));
            // The copy's helper is cloned from this one and bound to retValue, so it keeps the
            // same single containing output name.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    /// <summary>
    /// Parameter whose value is a GlbUI_SpeedAcquisitionResolutionType, from the motion types
    /// rather than the extended motion types. No default or value is set in the constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class Nfssiv2UISpeedAcquisitionResolutionUIParam : NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public Nfssiv2UISpeedAcquisitionResolutionUIParam() {
            base.Name = "UI_SpeedAcquisitionResolution";
            base.Description = "UI_SpeedAcquisitionResolution";
            // The type id is taken from the speed acquisition resolution type, so it differs in
            // source from the extended motion parameter's id.
            base.TypeId = NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Lists the same single name, "ExtendedMotion", as the motion parameter above, so both
        /// give their helpers one identical output name.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[] {
                "ExtendedMotion"};
        
        #region IFEUIParameter Implementation
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Stores the outputs in the helper. This class does not check them against the
        /// "ExtendedMotion" name.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // Returns the owner set through InternalSetFE, read from the helper.
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        #endregion
        
        #region IFETypedObjectWithBuffering Implementation
        /// <summary>
        /// Forwards to the helper. Calling order is not enforced here.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void CreateBufferedValue() {
            this._impl.CreateBufferedValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            this._impl.BufferedToCurrentValue();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            this._impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        public NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // The buffer cast to GlbUI_SpeedAcquisitionResolutionType. A wrong type throws
                // InvalidCastException.
                return ((NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType)(this._impl.BufferedValue));
            }
        }
        #endregion
        
        #region IFETypedObject Implementation
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        protected override object CloneCore() {
            // Requires the base clone to return this runtime type for the cast to succeed.
            Nfssiv2UISpeedAcquisitionResolutionUIParam retValue = ((Nfssiv2UISpeedAcquisitionResolutionUIParam)(base.CloneCore()));
            // Gives the copy a helper of its own, bound to retValue.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// Returns the helper's text, as every parameter class in this namespace does.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
}
