using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System.ComponentModel;
using NessyFETypes.Bool8Type;
using System.CodeDom.Compiler;

namespace NessyFE.Edm.Outputs
{
    /// <summary>
    /// Output
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfedmReadyOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;
        /// <summary>
        /// The constructor
        /// </summary>
        public NfedmReadyOutput() 
            :base()
        {
            Name = "Ready";
            Description = "EDM Ready output (0=Not Ready, 1=Ready)";

             TypeId = GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }

        /// <summary>
        /// The UIParmeters of this Output
        /// </summary>
        public TypedObjectsCollection<IFEUIParameter> UIParams { get { return _impl.UIParams; } }
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) { _impl.InternalSetUIParams(uiParams); }

        /// <summary>
        /// Returns all byte positions of this output
        /// </summary>
        public System.Collections.Generic.IList<FEOnlineValue> GetOutputValues() 
        { 
            return _impl.GetOutputValues(); 
        }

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
            var clone = (NfedmReadyOutput)base.CloneCore();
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
