#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.Parameters {
    
    
    /// <summary>
    /// Reliability-flag-Min-0-time
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.Category("Parameter")]
    public class NFpccReliabilityflagMin0TimeParam : global::Dorreren.FE.Types.FENumericType<ushort>, global::Dorreren.FE.Interfaces.IFEParameter, global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering {
        
        /// <summary>
        /// Data type - Identification number of data type.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        
        /// <summary>
        /// Holds the file binding and the buffered value; CloneCore gives each clone its own
        /// instance so the copies never share a buffer.
        /// </summary>
        private global::Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccReliabilityflagMin0TimeParam() : 
                base(1000, 1000, 0, 10000, 16) {
            // Name is the key used to look this parameter up, so it must stay the same text that
            // the stored data uses.
            this.Name = "ReliabilityflagMin0time";
            this.Description = "Reliability-flag-Min-0-time";
            this.TypeId = TypeIdValue;
            // The constructor arguments set the current value and the default to 1000, the range
            // to 0 to 10000, and a width of 16 bits. The default lies inside that range and 10000
            // fits a ushort.
            this._impl = new global::Dorreren.FE.TypedObjects.FEParameterImpl(this);
        }
        
        /// <summary>
        /// Gets the containing NF file. Will be set after IO reading is completed.
        /// </summary>
        #line 1
        public global::Dorreren.FE.Interfaces.IFEBase FE {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get {
                // This stays null until the parameter is attached through InternalSetFE after
                // reading.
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
                // This only has a meaningful value once InternalSetFE has run. Before that it
                // returns whatever the impl holds by default.
                return ((global::Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        
        /// <summary>
        /// Create a buffered value inside the parameter if this is not already the case.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void CreateBufferedValue() {
            // Calling this again when a buffer already exists keeps the existing buffer, so a
            // repeated call does not throw away pending edits.
            this._impl.CreateBufferedValue();
        }
        
        /// <summary>
        /// Take a buffered value into the parameter if available.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void BufferedToCurrentValue() {
            // With no buffer this leaves the current value unchanged.
            this._impl.BufferedToCurrentValue();
        }
        
        /// <summary>
        /// Release a buffered value if created before.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        #line 1
        public void ReleaseBufferedValue() {
            // After release, BufferedValue returns null until CreateBufferedValue is called again.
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
                // The cast holds because the buffer is created from this parameter, which is a
                // FENumericType<ushort>. When no buffer exists this returns null.
                return ((global::Dorreren.FE.Types.FENumericType<ushort>)(this._impl.BufferedValue));
            }
        }
        
        #line 1
        #line 1
#line 1
  /// <summary>
  /// This is the only path that sets FE and Offset. It is an explicit interface member, so callers
  /// must go through IFETypedObject.
  /// </summary>
  [global::System.Diagnostics.DebuggerStepThrough()]
        void global::Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(global::Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((global::Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        #line 1
        protected override object CloneCore() {
            // The base clone copies the numeric value. The impl is then cloned against the new
            // object so that its back-reference points at the clone and not at this instance.
            NFpccReliabilityflagMin0TimeParam clone = ((NFpccReliabilityflagMin0TimeParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        /// <summary>
        /// String representation of the data type.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public override string ToString() {
            // The text comes from the impl, not from the numeric base.
            return this._impl.ToString();
        }
    }
}
#pragma warning restore 1591,1573
