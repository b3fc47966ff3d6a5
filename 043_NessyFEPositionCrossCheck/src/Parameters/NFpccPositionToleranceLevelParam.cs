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
    public class NFpccPositionToleranceLevelParam : NFpccPositionToleranceLevelType, IFEParameter
    {
        private FEParameterImpl _impl;
    
        public NFpccPositionToleranceLevelParam()
        {
            Name = "PositionToleranceLevel";
            this.Description = "Position Tolerance Level";
        	TypeId = NFpccPositionToleranceLevelType.TypeIdValue;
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
        public NFpccPositionToleranceLevelType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (NFpccPositionToleranceLevelType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            var obj = (NFpccPositionToleranceLevelParam)base.CloneCore();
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
