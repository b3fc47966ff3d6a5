namespace NessyFE.SpeedDirMonV2.Parameters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfsdmv2MaxSpeedLimitParam : FENumericType<ushort>, IFEParameter, IFETypedObjectWithBuffering
    {
        
        private FEParameterImpl _impl;

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        
        public Nfsdmv2MaxSpeedLimitParam() : 
                base(((ushort)(1)), ((ushort)(1)), ((ushort)(1)), ((ushort)(32768)), 16)
        {
            this.Name = "MaxSpeedLimit";
            this.Description = "Maximum Speed";
            this.TypeId = TypeIdValue;
            this._impl = new FEParameterImpl(this);
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(this._impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(this._impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough()]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }
        
        [DebuggerStepThrough()]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }
        
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return this._impl.BufferedValue;
            }
        }
        
        public FENumericType<ushort> BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FENumericType<ushort>)(this._impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            Nfsdmv2MaxSpeedLimitParam result = ((Nfsdmv2MaxSpeedLimitParam)(base.CloneCore()));
            result._impl = this._impl.Clone(result);
            return result;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
