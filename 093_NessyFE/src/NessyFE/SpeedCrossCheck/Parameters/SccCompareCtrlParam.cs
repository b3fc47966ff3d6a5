using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace NessyFE.SpeedCrossCheck.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class SccCompareCtrlParam : SccCompareCtrlType, IFEParameter
    {
        private FEParameterImpl _impl;

        /// <summary>
        /// Empty Constructor for the FE class
        /// </summary>
        public SccCompareCtrlParam()
        {
            Name = "CompareCtrl";            
            Description = "Control register for Comparison with Encoder 2";
            TypeId = SccCompareCtrlType.TypeIdValue;
            _impl = new FEParameterImpl(this);

        }

        /// <summary>
        /// FE-Control which used this FE
        /// </summary>
        public IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).FE; } }

        /// <summary>
        /// Offset of the FE in the buffer
        /// </summary>
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return ((FETypedObjectImpl)_impl).Offset; } }

        /// <summary>
        /// reates the buffered data type
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        /// Copies the buffered value to the current value
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        /// releases the buffered data
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }

        public SccCompareCtrlType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (SccCompareCtrlType)_impl.BufferedValue; }
        }            

        [System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var newObject = (SccCompareCtrlParam)base.CloneCore();
            newObject._impl = _impl.Clone(newObject);
            return newObject;
            
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }

    }
}
