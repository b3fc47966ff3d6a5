using System.Diagnostics;
using System.ComponentModel;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using System.CodeDom.Compiler;

namespace NessyFE.PositionCrossCheck.Parameters
{
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NFpccMotionScalingOutParam : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType, IFEParameter
    {
        private FEParameterImpl _impl;
    
        public NFpccMotionScalingOutParam()
        {
            Name = "MotionScalingOut";
            this.Description = "MotionScaling";
        	TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }
    
        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }
        
        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
    
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }
    
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }
    
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }
        
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            var obj = (NFpccMotionScalingOutParam)base.CloneCore();
            obj._impl = _impl.Clone(obj);
            return obj;
        }
        
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
