namespace NessyFE.BasicEncoder.Outputs
{
    using System.ComponentModel;
    using System.Collections.Generic;
    
    [Category("Outputs")]
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEMotionOutput : NessyFETypes.DMonMotionTypes.GlbMotionType, Dorreren.FE.Interfaces.IFEOutput
    {
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;
        
        public BEMotionOutput() : 
                base()
        {
            this.Name = "Motion";
            this.Description = "Motion output";
            this.TypeId = NessyFETypes.DMonMotionTypes.GlbMotionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.UIParams;
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        {
            this._impl.InternalSetUIParams(uiParams);
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return this._impl.GetOutputValues();
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.FE;
            }
        }
        
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.Offset;
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            BEMotionOutput clone = ((BEMotionOutput)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
