namespace NessyFE.SbusLocalInputs.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Dorreren.FE.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;
    using System.Diagnostics;
    using NessyFE.SbusLocalInputs;
    using NFIN = NessyFE.SbusLocalInputs.Parameters.NfsliPdoSourceNParam;
    using NFIT = NessyFE.SbusLocalInputs.Parameters.NfsliPdoSourceNType;

    /// <summary>
    /// Complete class: Class NfsliPdoSourceNParam
    /// </summary>
    [Category("Parameter")]
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsliPdoSourceNParam : NFIT, IFEParameter
    {       
        private FEParameterImpl _impl;

        /// <summary>
        /// Complete class: Constructor of class NfsliPdoSourceNParam
        /// </summary>    
        public NfsliPdoSourceNParam()
        {
            this.Name = "PdoSourceN";
            this.Description = "Configuration of PDO Source of corresponding NF output";
            this.TypeId = NFIT.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        /// <summary>
        /// Create a copy of the current value of this parameter that can be used for later resetting.
        /// </summary>
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        /// Copy values from buffered value to current value. It is assumed that this parameter
        /// was replace by an instance of a differening type when reading the configuration. So
        /// after copying the values, the old buffered value needs to be replace by this, so
        /// multiple calls to this method can be performed with buffered value being used as
        /// reset value each time.
        /// </summary>
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        /// Release the instance that represents the buffered value. It is of dynamic type
        /// that the current dynamic type of this parameter.
        /// </summary>
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue { [DebuggerStepThrough] get { return _impl.BufferedValue; } }
        public NFIT BufferedValue { [DebuggerStepThrough] get { return (NFIT)_impl.BufferedValue; } }

        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }

        public int Offset { [DebuggerStepThrough] get { return _impl.Offset; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }       

        protected override object CloneCore()
        {
            var result = (NFIN)base.CloneCore();
            result._impl = _impl.Clone(result);

            return result;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
