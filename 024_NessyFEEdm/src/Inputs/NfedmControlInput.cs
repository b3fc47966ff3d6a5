using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.ComponentModel;
using NessyFETypes.Bool8Type;
using System.CodeDom.Compiler;

namespace NessyFE.Edm.Inputs
{
    /// <summary>
    /// Input.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfedmControlInput : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;
        /// <summary>
        /// The constructor
        /// </summary>
        public NfedmControlInput() 
            : base()
        {
            Name = "Control";
            Description = "Control input";

             TypeId = GlbBool8Type.TypeIdValue;
            _impl = new FEInputImpl(this, false);
        }
        /// <summary>
        /// The number of the Function that provides the Input signal.
        /// </summary>
        public Int16 SourceFunctionElementNumber  { get { return _impl.SourceFunctionElementNumber; } set { _impl.SourceFunctionElementNumber = value; } }
        /// <summary>
        /// Offset of the input signal.
        /// </summary>
        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset  { get { return _impl.SourceFunctionElementOffset; } set { _impl.SourceFunctionElementOffset = value; } }
        /// <summary>
        /// Determines if this input is mandatory for the Function element.
        /// </summary>
        public bool IsOptional  { get { return _impl.IsOptional; } }

        // implementation of IFETypedObject

        /// <summary>
        /// Function element
        /// </summary>
        public IFEBase FE { get { return _impl.FE; } }

        /// <summary>
        /// Offset in function elock
        /// </summary>
        public int Offset { get { return _impl.Offset; } }
        
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }

        /// <summary>
        ///Clone
        /// </summary>
        protected override object CloneCore()
        {
            var clone = (NfedmControlInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        /// <summary>
        /// The ToString overwrite.
        /// </summary>
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
