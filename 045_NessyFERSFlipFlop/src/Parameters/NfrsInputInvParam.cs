using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.RSFlipFlop.Parameters
{
    /// <summary>
    /// FE parameter InputInv
    /// </summary>
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfrsInputInvParam : NfrsInputInvType, IFEParameter
    {
        /// <summary>
        /// Constructor of parameter NfrsInputInvParam
        /// </summary>
        public NfrsInputInvParam()
        {
            Name = "InputInv";
            Description = "Control of all Input Inverter";
            TypeId = NfrsInputInvType.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        /// <summary>
        /// Access to the parent FE
        /// </summary>
        public IFEBase FE => _impl.FE;

        /// <summary>
        /// Offset of the object in the PIE data block (not starting at 0 if it is a sub-object)
        /// </summary>
        public int Offset => _impl.Offset;

        /// <summary>
        /// Create a buffered value from the current value
        /// </summary>
        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        /// <summary>
        /// Transfer buffered value into current value
        /// </summary>
        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        /// <summary>
        /// Release buffered value
        /// </summary>
        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        // interface explicit link
        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        // interface explicit link
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);

        /// <summary>
        /// buffered data value
        /// </summary>
        public NfrsInputInvType BufferedValue => (NfrsInputInvType)_impl.BufferedValue;


        /// <summary>
        /// Create an independent deep copy of this instance. The copy is already initialized.
        /// </summary>
        /// <returns>a deep copy</returns>
        protected override object CloneCore()
        {
            var copy = (NfrsInputInvParam)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        public override string ToString() => _impl.ToString();
        

        private FEParameterImpl _impl;
    }
}
