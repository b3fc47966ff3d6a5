namespace NessyFE.SpeedCrossCheckV2.Inputs
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::Dorreren.FE;
    using global::Dorreren.FE.Interfaces;
    using global::NessyFETypes.Bool8Type;
    /// <summary>
    /// Class Nfsccv2EnableToleranceLevel2Input.
    /// Implements the <see cref="NessyFETypes.Bool8Type.GlbBool8Type" />
    /// Implements the <see cref="global::Nessy.FE.Interfaces.IFEInput" />
    /// </summary>
    /// <seealso cref="NessyFETypes.Bool8Type.GlbBool8Type" />
    /// <seealso cref="global::Nessy.FE.Interfaces.IFEInput" />
    [global::System.CodeDom.Compiler.GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class Nfsccv2EnableToleranceLevel2Input : GlbBool8Type, global::Dorreren.FE.Interfaces.IFEInput
    {
        /// <summary>
        /// The implementation
        /// </summary>
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="Nfsccv2EnableToleranceLevel2Input" /> class.
        /// </summary>
        public Nfsccv2EnableToleranceLevel2Input()
        {
            // Name, Description and TypeId are set before _impl is created, so they are already in
            // place when the implementation object receives this instance.
            this.Name = "EnableToleranceLevel2";
            this.Description = "Enable Tolerance Level 2";
            this.TypeId = global::NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            // The default and the current value both start at 0, so a new instance begins in the
            // same state as its default.
            this.DefaultValue = (byte)0;
            this.Value = (byte)0;
            // Passes true, unlike the two motion inputs, and is created only after the zero values
            // above are in place.
            this._impl = new global::Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }

        /// <summary>
        /// Gets or sets the function element number.
        /// </summary>
        /// <value>The function element number.</value>
        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get
            {
                return this._impl.SourceFunctionElementNumber;
            }

            [DebuggerStepThrough]
            set
            {
                // The source element number is stored only in the implementation object, so a
                // clone carries it through its own _impl.
                this._impl.SourceFunctionElementNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the function element offset.
        /// </summary>
        /// <value>The function element offset.</value>
        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get
            {
                return this._impl.SourceFunctionElementOffset;
            }

            [DebuggerStepThrough]
            set
            {
                // The source element offset is stored in the implementation object, next to the
                // element number above.
                this._impl.SourceFunctionElementOffset = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is optional.
        /// </summary>
        /// <value><c>true</c> if this instance is optional; otherwise, <c>false</c>.</value>
        public bool IsOptional
        {
            [DebuggerStepThrough]
            get
            {
                // The value is fixed by the flag given to the implementation object in the
                // constructor; there is no setter.
                return this._impl.IsOptional;
            }
        }

        /// <summary>
        /// Gets the fe.
        /// </summary>
        /// <value>The fe.</value>
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [DebuggerStepThrough]
            get
            {
                return this._impl.FE;
            }
        }

        /// <summary>
        /// Gets the offset.
        /// </summary>
        /// <value>The offset.</value>
        public int Offset
        {
            [DebuggerStepThrough]
            get
            {
                return this._impl.Offset;
            }
        }

        /// <summary>
        /// Internals the set fe.
        /// </summary>
        /// <param name="fe">The fe.</param>
        /// <param name="offset">The offset.</param>
        [DebuggerStepThrough]
        void global::Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            // Explicit interface member; it records the owning block and the offset that FE and
            // Offset later return.
            this._impl.InternalSetFE(fe, offset);
        }

        /// <summary>
        /// Core implementation of Clone.
        /// </summary>
        /// <returns>The cloned object.</returns>
        protected override object CloneCore()
        {
            Nfsccv2EnableToleranceLevel2Input clone = (Nfsccv2EnableToleranceLevel2Input)base.CloneCore();
            // The clone gets its own implementation object, bound to the clone, so the copy and
            // the source never share one _impl.
            clone._impl = this._impl.Clone(clone);
            return clone;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
