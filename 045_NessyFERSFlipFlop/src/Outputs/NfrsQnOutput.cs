using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using NessyFETypes.Bool8Type;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.RSFlipFlop.Outputs
{
    /// <summary>
    /// FE Output Qn
    /// </summary>
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfrsQnOutput : GlbBool8Type, IFEOutput
    {
        /// <summary>
        /// Constructor of Output NfrsQnOutput
        /// </summary>
        public NfrsQnOutput()
        {
            Name = "Qn";
            Description = "Q Not-Output, inverted Q Output";
            TypeId = TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        /// <summary>
        /// optional user interface parameters for this output
        /// </summary>
        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;

        // interface explicit link
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);

        /// <summary>
        /// Gets all current Output values
        /// </summary>
        /// <returns>List of output values</returns>
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();
        
        /// <summary>
        /// Access to the owning FE (FE this output belongs to)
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
            var copy = (NfrsQnOutput)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        public override string ToString() => _impl.ToString();
        
        private FEOutputImpl _impl;
	}
}
