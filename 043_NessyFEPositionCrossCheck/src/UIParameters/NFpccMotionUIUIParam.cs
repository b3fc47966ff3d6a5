#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.UIParameters {
    
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.Category("UI Parameters")]
    public class NFpccMotionUIUIParam : global::NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, global::Dorreren.FE.Interfaces.IFEUIParameter, global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering {
        
        /// <summary>
        /// Names of possibly containing outputs.
        /// </summary>
        public static readonly global::System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[] {
                "MotionOut"};
        
        /// <summary>
        /// Holds the output list, the file binding and the buffer. Each clone gets its own copy.
        /// </summary>
        private global::Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccMotionUIUIParam() {
            // This is the only UI parameter here with a containing output, MotionOut. The InMotion
            // parameters pass an empty list.
            this.Name = "MotionUI";
            this.Description = "UI_MotionParam";
            // TypeId is taken from the base motion type, not defined per parameter.
            this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
            this._impl = new global::Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        /// <summary>
        /// Outputs that may be connected with the parameter.
        /// </summary>
        #line 1
        public global::Dorreren.FE.Interfaces.TypedObjectsCollection<global::Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This is empty until InternalSetContainingOutputs is called.
                return this._impl.ContainingOutputs;
            }
        }
        
        /// <summary>
        /// Name of possibly containing outputs.
        /// </summary>
        #line 1
        #line 1
        public global::System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        /// <summary>
        /// Internal method to set the outputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        void global::Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(global::Dorreren.FE.Interfaces.TypedObjectsCollection<global::Dorreren.FE.Interfaces.IFEOutput> outputs) {
            // This replaces the impl's outputs. The names list given at construction stays as it
            // is.
            this._impl.InternalSetContainingOutputs(outputs);
        }
        
        /// <summary>
        /// Gets the containing NF file. Will be set after IO reading is completed.
        /// </summary>
        #line 1
        public global::Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This is null until InternalSetFE attaches the parameter.
                return ((global::Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        /// <summary>
        /// Gets the offset in the containing NF file. Will be set for NF file parameters when the file has an associated VB listing after loading.
        /// </summary>
        #line 1
        public int Offset {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This is only valid after InternalSetFE has run.
                return ((global::Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        
        /// <summary>
        /// Create a buffered value inside the parameter if this is not already the case.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void CreateBufferedValue() {
            // When a buffer already exists, this keeps it.
            this._impl.CreateBufferedValue();
        }
        
        /// <summary>
        /// Take a buffered value into the parameter if available.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void BufferedToCurrentValue() {
            // With no buffer the current value stays unchanged.
            this._impl.BufferedToCurrentValue();
        }
        
        /// <summary>
        /// Release a buffered value if created before.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void ReleaseBufferedValue() {
            // Afterwards BufferedValue returns null.
            this._impl.ReleaseBufferedValue();
        }
        
        /// <summary>
        /// Buffered object value - may be null.
        /// </summary>
        #line 1
        #line 1
#line 1
  global::Dorreren.FE.Interfaces.IFEType global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._impl.BufferedValue;
            }
        }
        
        /// <summary>
        /// Buffered value - may be null.
        /// </summary>
        #line 1
        #line 1
#line 1
  public global::NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This returns null when no buffer has been created.
                return ((global::NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)(this._impl.BufferedValue));
            }
        }
        
        #line 1
        #line 1
#line 1
  /// <summary>
  /// This is the only setter for FE and Offset.
  /// </summary>
  [global::System.Diagnostics.DebuggerStepThrough()]
        void global::Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(global::Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((global::Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        #line 1
        protected override object CloneCore() {
            // The impl is re-cloned against the clone so that its back-reference and outputs
            // belong to the new object.
            NFpccMotionUIUIParam clone = ((NFpccMotionUIUIParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        /// <summary>
        /// String representation of the data type.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            return this._impl.ToString();
        }
    }
}
#pragma warning restore 1591,1573
