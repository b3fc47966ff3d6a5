using System.CodeDom.Compiler;
using System.ComponentModel;
using NessyFETypes.Bool8Type;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.RSFlipFlop.Inputs
{
    /// <summary>
    /// FE Input Reset
    /// </summary>
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfrsResetInput : GlbBool8Type, IFEInput
    {
        /// <summary>
        /// Constructor of Input NfrsResetInput
        /// </summary>
        public NfrsResetInput()
        {
            Name = "Reset";
            Description = "Reset Input ";
            TypeId = TypeIdValue;
            MinValue = 0;
            MaxValue = 1;
            _impl = new FEInputImpl(this, false);
        }

        /// <summary>
        /// FE Number of the Source FE for this Input
        /// </summary>
        public short SourceFunctionElementNumber
        {
            get => _impl.SourceFunctionElementNumber;
            set => _impl.SourceFunctionElementNumber = value;
        }

        /// <summary>
        /// Position of referenced Output in referenced FE
        /// </summary>
        public IOAddress SourceFunctionElementOffset
        {
            get => _impl.SourceFunctionElementOffset;
            set => _impl.SourceFunctionElementOffset = value;
        }

        /// <summary>
        /// Flag indicating whether linking this in can be ignored or not
        /// </summary>
        public bool IsOptional => _impl.IsOptional;

        /// <summary>
        /// Access to the parent FE (FE this input belongs to)
        /// </summary>
        public IFEBase FE => _impl.FE;

        /// <summary>
        /// Offset of the object in the PIE data block (not starting at 0 if it is a sub-object)
        /// </summary>
        public int Offset => _impl.Offset;

        // interface explicit link
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        /// <summary>
        /// Create an independent deep copy of this instance. The copy is already initialized.
        /// </summary>
        /// <returns>a deep copy</returns>
        protected override object CloneCore()
        {
            var copy = (NfrsResetInput)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        public override string ToString() => _impl.ToString();
        
        private FEInputImpl _impl;
	}
}
