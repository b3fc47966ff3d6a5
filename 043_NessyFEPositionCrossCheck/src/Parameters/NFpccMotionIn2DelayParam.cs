#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.Parameters {
    
    
    /// <summary>
    /// In Digit_Sample_Age
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.Category("Parameter")]
    public class NFpccMotionIn2DelayParam : global::Dorreren.FE.Types.FENumericType<ushort>, global::Dorreren.FE.Interfaces.IFEParameter, global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering {
        
        /// <summary>
        /// Data type - Identification number of data type.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        
        /// <summary>
        /// Holds the file binding and the buffered value. Each clone gets its own copy.
        /// </summary>
        private global::Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccMotionIn2DelayParam() : 
                base(0, 0, 0, 65535, 16) {
            // This Description text is the same as the one on MotionIn1Delay, so only Name tells
            // the two delays apart.
            this.Name = "MotionIn2Delay";
            this.Description = "In Digit_Sample_Age";
            this.TypeId = TypeIdValue;
            // The range is 0 to 65535, the whole ushort span, in 16 bits, and the default is 0.
            this._impl = new global::Dorreren.FE.TypedObjects.FEParameterImpl(this);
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
  public global::Dorreren.FE.Types.FENumericType<ushort> BufferedValue {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This returns null when no buffer has been created.
                return ((global::Dorreren.FE.Types.FENumericType<ushort>)(this._impl.BufferedValue));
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
            // The impl is re-cloned against the clone so that its back-reference targets the new
            // object.
            NFpccMotionIn2DelayParam clone = ((NFpccMotionIn2DelayParam)(base.CloneCore()));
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
