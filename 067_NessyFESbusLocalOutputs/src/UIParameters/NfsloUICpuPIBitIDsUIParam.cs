using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SbusLocalOutputs.UIParameters;
using NessyFETypes.DMonUIBitIDTypes;

namespace NessyFE.SbusLocalOutputs.UIParameters
{
    [GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfsloUICpuPIBitIDsUIParam : GlbUI_OutputBitIDsType, IFEUIParameter
    {
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[0];

        private FEUIParameterImpl _impl;

        public NfsloUICpuPIBitIDsUIParam()
        {
            Name = "UI_CpuPIBitIDs";
            Description = "Stores the IDs of the CPU PI bits. The offset of the array corresponds to the offset in the InCfgN-parameter.";
            TypeId = GlbUI_OutputBitIDsType.TypeIdValue;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        // The following functions are internal functions and should only
        // be used by the framework. Any call to them from other parts of
        // this FE or any other code is strictly prohibited and will 
        // surely lead to unexpected behaviour.
        #region IFEUIParameter interface
        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }
        /// <summary>ContainingOutputNames is a list of names of outputs, that belong to the containing block. You can call this function!</summary>
        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }
        [System.Diagnostics.DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }
        #endregion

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

        public GlbUI_OutputBitIDsType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (GlbUI_OutputBitIDsType)_impl.BufferedValue; }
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
            NfsloUICpuPIBitIDsUIParam clone = (NfsloUICpuPIBitIDsUIParam) base.CloneCore();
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
