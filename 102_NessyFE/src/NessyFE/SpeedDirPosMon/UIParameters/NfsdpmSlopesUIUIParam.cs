namespace NessyFE.SpeedDirPosMon.UIParameters
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfsdpmSlopesUIUIParam : NessyFETypes.DMonUISlopesType.GlbUI_SlopesType, IFEUIParameter, IFETypedObjectWithBuffering
    {
        
        private FEUIParameterImpl _impl;

        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        public NfsdpmSlopesUIUIParam()
        {
            this.Name = "SlopesUI";
            this.Description = "UI_SlopeParam";
            this.TypeId = NessyFETypes.DMonUISlopesType.GlbUI_SlopesType.TypeIdValue;
            this._impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough()]
            get
            {
                return this._impl.ContainingOutputs;
            }
        }
        
        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough()]
            get
            {
                return this._impl.ContainingOutputNames;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            this._impl.InternalSetContainingOutputs(outputs);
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
        
        public NessyFETypes.DMonUISlopesType.GlbUI_SlopesType BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return ((NessyFETypes.DMonUISlopesType.GlbUI_SlopesType)(this._impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            NfsdpmSlopesUIUIParam result = ((NfsdpmSlopesUIUIParam)(base.CloneCore()));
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
