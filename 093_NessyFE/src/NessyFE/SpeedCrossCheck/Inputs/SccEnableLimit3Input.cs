using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
namespace NessyFE.SpeedCrossCheck.Inputs
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]    public class SccEnableLimit3Input : GlbBool8Type, IFEInput  
    {
        FEInputImpl _impl;
        public SccEnableLimit3Input()
        {
                Name = "EnableLimit3";
                Description = "Enable Limit 3 input";
                TypeId = GlbBool8Type.TypeIdValue;
                DefaultValue = 1;
                Value = 1;
                _impl = new FEInputImpl(this, true);
        }
        
            public short SourceFunctionElementNumber  { [DebuggerStepThrough]get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough]set { _impl.SourceFunctionElementNumber = value; } }
            
            public IOAddress SourceFunctionElementOffset  { [DebuggerStepThrough]get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough]set { _impl.SourceFunctionElementOffset = value; } }
            
            public bool IsOptional  { [DebuggerStepThrough]get { return _impl.IsOptional; }  }
            
            public IFEBase FE  { [DebuggerStepThrough]get { return _impl.FE; } }
            
            public int Offset  { [DebuggerStepThrough]get { return _impl.Offset; } }
            
            [DebuggerStepThrough]void IFETypedObject.InternalSetFE(IFEBase fe, int offset) { _impl.InternalSetFE(fe, offset); }
            
            
            protected override object CloneCore()
            {
                var clone = (SccEnableLimit3Input)base.CloneCore();
                clone._impl = _impl.Clone(clone);
                
                return clone;
            }
            
            [DebuggerStepThrough]public override string ToString() { return _impl.ToString(); }


            }
}
