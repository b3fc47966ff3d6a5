namespace NessyFE.SpeedCrossCheckV2.Outputs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::Dorreren.FE;
    using global::Dorreren.FE.Interfaces;
    using global::NessyFETypes.Bool8Type;
    /// <summary>
    /// Class Nfsccv2CheckDoneOutput.
    /// Implements the <see cref="NessyFETypes.Bool8Type.GlbBool8Type" />
    /// Implements the <see cref="global::Nessy.FE.Interfaces.IFEOutput" />
    /// </summary>
    /// <seealso cref="NessyFETypes.Bool8Type.GlbBool8Type" />
    /// <seealso cref="global::Nessy.FE.Interfaces.IFEOutput" />
    [global::System.CodeDom.Compiler.GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class Nfsccv2CheckDoneOutput : GlbBool8Type, global::Dorreren.FE.Interfaces.IFEOutput
    {
        /// <summary>
        /// The implementation
        /// </summary>
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        /// <summary>
        /// Initializes a new instance of the <see cref="Nfsccv2CheckDoneOutput" /> class.
        /// </summary>
        public Nfsccv2CheckDoneOutput()
        {
            // Name, Description and TypeId are set before _impl is created, so they are already in
            // place when the implementation object receives this instance.
            this.Name = "CheckDone";
            this.Description = "Check Done";
            this.TypeId = global::NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            // Every member below delegates to _impl, so it must be assigned here, or each call on
            // this output would throw a NullReferenceException.
            this._impl = new global::Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        /// <summary>
        /// Gets the UI parameters.
        /// </summary>
        /// <value>The UI parameters.</value>
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get
            {
                // The collection comes from the implementation object; this class keeps no copy of
                // its own.
                return this._impl.UIParams;
            }
        }

        /// <summary>
        /// Internals the set UI parameters.
        /// </summary>
        /// <param name="uiParams">The UI parameters.</param>
        [DebuggerStepThrough]
        void global::Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        {
            // Explicit interface member: callers can only reach it through an IFEOutput reference.
            this._impl.InternalSetUIParams(uiParams);
        }

        /// <summary>
        /// Gets the output values.
        /// </summary>
        /// <returns>IList&lt;FEOnlineValue&gt;.</returns>
        [DebuggerStepThrough]
        public global::System.Collections.Generic.IList<global::Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return this._impl.GetOutputValues();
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
                // The owning block is whatever was last passed to InternalSetFE.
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
            Nfsccv2CheckDoneOutput clone = (Nfsccv2CheckDoneOutput)base.CloneCore();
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
