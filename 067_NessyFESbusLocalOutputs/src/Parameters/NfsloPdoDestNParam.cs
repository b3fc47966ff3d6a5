using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace NessyFE.SbusLocalOutputs.Parameters
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfsloPdoDestNParam : NfsloPdoDestNType, IFEParameter
    {
        private FEParameterImpl _impl;

        public NfsloPdoDestNParam()
        {
            Name = "PdoDestN";
            Description = "Configuration of NF Input N";
            TypeId = NfsloPdoDestNType.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        // The following functions are internal functions and should only
        // be used by the framework. Any call to them from other parts of
        // this FE or any other code is strictly prohibited and will 
        // surely lead to unexpected behaviour.
        #region IFETypedObjectWithBuffering interface
        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public NfsloPdoDestNType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NfsloPdoDestNType) _impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        #region ICloneable interface
        protected override object CloneCore()
        {
            NfsloPdoDestNParam clone = (NfsloPdoDestNParam) base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
