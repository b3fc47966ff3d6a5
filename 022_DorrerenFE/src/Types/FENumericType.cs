namespace Dorreren.FE.Types
{
    using System.Diagnostics;

    /// <summary>
    /// Describes a single, basic numeric type instance input data of types bool, int and float.
    /// </summary>
    public abstract class FENumericType : FEBasicType
    {
        /// <summary>
        /// Gets the CLR type of the <see cref="FENumericType.MinValue"/> and <see cref="FENumericType.MaxValue"/> property.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract System.Type ValueType { get; }


        /// <summary>
        /// Gets the numeric type family of the type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract NumericTypeFamily TypeFamily { get; }

        /// <summary>
        /// Gets the bit width of the numeric type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public abstract int BitWidth { get; }


        /// <summary>
        /// Gets or sets the minimum allowed value of the type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public object MinValue
        {
            // These public untyped accessors forward to the protected members, so each typed
            // subclass holds the real storage and conversion.
            [DebuggerStepThrough]
            get => this.UntypedMinValue;
            [DebuggerStepThrough]
            set => this.UntypedMinValue = value;
        }

        /// <summary>
        /// Gets or sets the maximum allowed value of the type.
        /// </summary>
        //----------------------------------------------------------------------------------------------
        public object MaxValue
        {
            [DebuggerStepThrough]
            get => this.UntypedMaxValue;
            [DebuggerStepThrough]
            set => this.UntypedMaxValue = value;
        }

        //----------------------------------------------------------------------------------------------
        protected abstract object UntypedMinValue { get; set; }

        //----------------------------------------------------------------------------------------------
        protected abstract object UntypedMaxValue { get; set; }


        /// <summary>
        /// Coerces the type domain of this numeric type so that it can receive values from another type.
        /// </summary>
        /// <param name="origType">The type with which to coerce.</param>
        //----------------------------------------------------------------------------------------------
        protected internal abstract void CoerceWith(FENumericType origType);
    }
}
