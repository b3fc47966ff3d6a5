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
    public class Nfsdmv2SpeedLimitMaxCntParam : FENumericType<byte>, IFEParameter, IFETypedObjectWithBuffering
    {
        
        private FEParameterImpl _impl;

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        
        public Nfsdmv2SpeedLimitMaxCntParam() : 
                base(((byte)(8)), ((byte)(8)), ((byte)(0)), ((byte)(29)), 8)
        {
            this.Name = "SpeedLimitMaxCnt";
            this.Description = "Speed Limit Max Count";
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
        
        public FENumericType<byte> BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FENumericType<byte>)(this._impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            Nfsdmv2SpeedLimitMaxCntParam result = ((Nfsdmv2SpeedLimitMaxCntParam)(base.CloneCore()));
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
