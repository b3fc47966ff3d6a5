#pragma warning disable 1591,1573

namespace NessyFE.PositionCrossCheck.Parameters {
    
    
    /// <summary>
    /// Cross check recovery time
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [global::System.ComponentModel.Category("Parameter")]
    public class NFpccCrossCheckRecoveryTimeParam : global::Dorreren.FE.Types.FENumericType<ushort>, global::Dorreren.FE.Interfaces.IFEParameter, global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering {
        
        /// <summary>
        /// Data type - Identification number of data type.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        
        /// <summary>
        /// Holds the file binding and the buffered value. It is replaced with a fresh copy on clone
        /// so that instances never share a buffer.
        /// </summary>
        private global::Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        /// <summary>
        /// Creates a new instance of the data type.
        /// </summary>
        public NFpccCrossCheckRecoveryTimeParam() : 
                base(1000, 1000, 0, 60000, 16) {
            // Name is the lookup key, so it must match the stored data.
            this.Name = "CrossCheckRecoveryTime";
            this.Description = "Cross check recovery time";
            this.TypeId = TypeIdValue;
            // The base arguments give a value and default of 1000, a range of 0 to 60000, and 16
            // bits. 60000 is still below the ushort maximum of 65535.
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
            // With no buffer this does nothing to the current value.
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
            NFpccCrossCheckRecoveryTimeParam clone = ((NFpccCrossCheckRecoveryTimeParam)(base.CloneCore()));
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
