using System.CodeDom.Compiler;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.Edm.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfedmEdmModeParam : NfedmEdmModeType, IFEParameter
    {
        private FEParameterImpl _impl;

        public NfedmEdmModeParam()
        {
            Name = "EdmMode";
            Description = "Operation mode of the EDM function block";
            TypeId = TypeIdValue;

            _impl = new FEParameterImpl(this);
        }

        public override string ToString()
        {
            return _impl.ToString();
        }

        public IFEBase FE
        {
            get { return _impl.FE;  }
        }

        public int Offset
        {
            get { return _impl.Offset; }
        }

        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            get { return _impl.BufferedValue; }
        }

        public NfedmEdmModeType BufferedValue
        {
            get { return (NfedmEdmModeType)_impl.BufferedValue; }
        }

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
      
        protected override object CloneCore()
        {
            NfedmEdmModeParam clone = (NfedmEdmModeParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }  
    }
}
