/*
 * Two UI parameter classes live here: one holds an Int32 value and the other a bool, and each
 * gives its front-end behaviour to a private FEUIParameterImpl helper. Each constructor sets the
 * name, description and type id first, and then builds the helper from the new instance and an
 * empty list of output names. The binding to an FE and offset, the containing outputs and the
 * buffered value are all passed straight to that helper. Cloning copies the base value and then
 * gives the copy a helper of its own.
 */
namespace NessyFE.SpeedDirPosMon.UIParameters
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class NfsdpmUIWrapAroundPeriodUIParam : NessyFETypes.UIBasicTypes.GlbUiInt32Type, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public NfsdpmUIWrapAroundPeriodUIParam() {
            base.Name = "UI_WrapAroundPeriod";
            base.Description = "UI_WrapAroundPeriod";
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiInt32Type.TypeIdValue;
            // The static ContainingOutputNamesList is set up before any instance constructor runs,
            // so at this point it is already the empty array and not null.
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// This is an empty array, so this parameter names no containing outputs. It is readonly
        /// and static, so every instance passes the same reference to its helper.
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        #region IFEUIParameter Implementation
        /// <summary>
        /// This is assigned once in the constructor and replaced only in CloneCore. Each instance
        /// therefore ends up with its own helper.
        /// </summary>
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        /// <summary>
        /// This returns the collection held by the helper, which InternalSetContainingOutputs
        /// supplies. It does not come from ContainingOutputNamesList.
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
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IFEUIParameter reference and is not on the public surface of the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        /// <summary>
        /// FE and Offset read the helper through its FETypedObjectImpl view. They return whatever
        /// InternalSetFE last stored there.
        /// </summary>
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
        /// Each of the three buffering calls only forwards to the helper. What happens to the
        /// current value is decided there.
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
        /// The interface version returns the untyped IFEType. The public BufferedValue below is the
        /// typed one.
        /// </summary>
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// This casts the helper's buffered value to GlbUiInt32Type. If the helper holds a null,
        /// the cast gives null. If it holds any other type, the cast throws InvalidCastException.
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
        /// This is reached only through an IFETypedObject reference. The fe and offset passed here
        /// are what the FE and Offset getters later return.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        #endregion
        
        #region ICloneable Implementation
        /// <summary>
        /// base.CloneCore returns an object, which is cast back to this class. The cast holds only
        /// while the base clone produces an instance of the runtime type.
        /// </summary>
        protected override object CloneCore() {
            NfsdpmUIWrapAroundPeriodUIParam retValue = ((NfsdpmUIWrapAroundPeriodUIParam)(base.CloneCore()));
            // Without this line the clone would keep whatever _impl the base copy carried. Passing
            // retValue ties the new helper to the clone instead of the original.
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// The text comes entirely from the helper, not from the base value type.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }

    /// <summary>
    /// This is the bool counterpart of the class above. Its members forward to its own helper in
    /// the same way, and they differ only in the value type and the starting values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.CategoryAttribute("UI Parameters")]
    public class NfsdpmUIWrapAroundPeriodEnabledUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter, Dorreren.FE.Interfaces.IFETypedObjectWithBuffering, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged {
        public NfsdpmUIWrapAroundPeriodEnabledUIParam() {
            base.Name = "UI_WrapAroundPeriodEnabled";
            base.Description = "UI_WrapAroundPeriodEnabled";
            base.TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
            // Both the default and the current value start at false, so a fresh instance begins at
            // its default.
            base.DefaultValue = false;
            base.Value = false;
            // The helper is created last, after the identity fields and starting values are set,
            // and it receives this instance.
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// This is separate from the Int32 class's list, but it is likewise empty and shared by all
        /// instances of this class.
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
        /// This is an explicit implementation. It replaces the collection that ContainingOutputs
        /// returns.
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
        /// This casts to GlbUiBoolType. It throws InvalidCastException if the helper's buffered
        /// value is of another type, and it passes a null through as null.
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
        /// The same two steps apply as in the Int32 class: copy through the base, then clone the
        /// helper against the copy so the two instances do not share one.
        /// </summary>
        protected override object CloneCore() {
            NfsdpmUIWrapAroundPeriodEnabledUIParam retValue = ((NfsdpmUIWrapAroundPeriodEnabledUIParam)(base.CloneCore()));
            retValue._impl = this._impl.Clone(retValue);
            return retValue;
        }
        #endregion
        
        /// <summary>
        /// ToString delegates to the helper, as in the Int32 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
}
