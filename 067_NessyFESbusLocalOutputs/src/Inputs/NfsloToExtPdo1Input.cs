using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SbusLocalOutputs.Inputs;
using NessyFETypes.Bool8Type;

namespace NessyFE.SbusLocalOutputs.Inputs
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfsloToExtPdo1Input : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NfsloToExtPdo1Input()
        {
            
            Name = "ToExtPdo1";
            Description = "Output value for physical local output configured by the inputs configuration parameter";
            TypeId = GlbBool8Type.TypeIdValue;
            DefaultValue = 0;
            Value = 0;
            MinValue = 0;
            MaxValue = 255;
            _impl = new FEInputImpl(this, true);
        }

        #region IFEInput interface
        /// <summary>SourceFunctionElementNumber is the running number of the source function element to which this input is wired. 
        /// Please do not use this function. It is only available for the purpose of generating input protection areas.</summary>
        public short SourceFunctionElementNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [System.Diagnostics.DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }

        /// <summary>SourceFunctionElementOffset is the offset within the source function element to which this input is wired. 
        /// Please do not use this function. It is only available for the purpose of generating input protection areas.</summary>
        public IOAddress SourceFunctionElementOffset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [System.Diagnostics.DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        /// <summary>IsOptional is for determining whether the input needs to be wired. The 
        /// optional inputs are by default unwired. When an optional input is wired
        /// to a source, it is treated exactly to that of a normal input.</summary>
        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }
        #endregion

        #region IFETypedObject interface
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
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        #endregion

        #region ICloneable interface
        protected override object CloneCore()
        {
            NfsloToExtPdo1Input clone = (NfsloToExtPdo1Input) base.CloneCore();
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
