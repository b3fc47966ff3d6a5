using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

using NessyFETypes.Bool8Type;

namespace NessyFE.SafeStop.Inputs
{
    /// <summary>
    /// Input Signal for Stop2 Reset
    /// <para>
    /// Persistent data:
    /// <para>
    /// SourceFunctionElmend_number sfeN
    /// SourceFunctionElmend_offset sfeN:ofs
    /// </para>
    /// <para>
    /// version=1 default=0
    /// </para>
    /// </para>
    /// </summary>

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class SSSS2ResetInput : GlbBool8Type, IFEInput
    {

        #region -- Fields --

        private FEInputImpl _impl;

        #endregion
        #region -- Constructors --

        /// <summary>
        /// Создает новый экземпляр SSSS2ResetInput.
        /// </summary>
        public SSSS2ResetInput()  // : base() -> an implicit call to the default constructor
        {
            // Attribute init
            Name = "SS2Reset";
            Description = "Reset input";
            TypeId = TypeIdValue;
            DefaultValue = 0;
            Value = 0;

            // Create utility object for IFEInput interface: uses IFEType interface of this element,
            // thus this call must be at end of constructor
            _impl = new FEInputImpl(this, true);
        }

        #endregion
        #region -- IFEInput Implementation --

        /// <summary>
        /// Gets or sets the source function element number.
        /// </summary>
        /// <value>
        /// The source function element number.
        /// </value>
        public short SourceFunctionElementNumber
        {
            get { return this._impl.SourceFunctionElementNumber; }
            set { this._impl.SourceFunctionElementNumber = value; }
        }

        /// <summary>
        /// Gets or sets the source function element offset.
        /// </summary>
        /// <value>
        /// The source function element offset.
        /// </value>
        public IOAddress SourceFunctionElementOffset
        {
            get { return this._impl.SourceFunctionElementOffset; }
            set { this._impl.SourceFunctionElementOffset = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is optional.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is optional; otherwise, <c>false</c>.
        /// </value>
        public bool IsOptional
        {
            get { return this._impl.IsOptional; }
        }

        #endregion

        #region -- IFETypedObject Implementation --

        /// <summary>
        /// Gets the owning FE (function element).
        /// </summary>
        /// <value>
        /// The owning FE (function element).
        /// </value>
        public IFEBase FE
        {
            get { return ((FETypedObjectImpl)this._impl).FE; }
        }

        /// <summary>
        /// Gets the fe IO-memory offset relative to for example a FHandler, PHandler or Token
        /// The value is -1 if the FE is not yet attached to any of these.
        /// </summary>
        /// <value>
        /// The offset relativ to for example a FHandler, PHandler or Token.
        /// </value>
        public int Offset
        {
            get { return ((FETypedObjectImpl)this._impl).Offset; }
        }
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)   // explicit implementation
        {
            ((FETypedObjectImpl)this._impl).InternalSetFE(fe, offset);
        }

        #endregion

        #region -- Cloning --

        /// <summary>
        /// Creates a new instance of the current SSSS2ResetInput.
        /// </summary>
        /// <returns>The created clone.</returns>
        protected override object CloneCore()   // override
        {
            SSSS2ResetInput clone = (SSSS2ResetInput)base.CloneCore();

            // Create utility object again
            clone._impl = this._impl.Clone(clone);

            return clone;
        }

        #endregion

       #region -- Methods --

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()   // virtual
        {
            return this._impl.ToString();
        }

        #endregion
    }
}
