#pragma warning disable 1591

namespace NessyFE.SafeStopV2.Outputs
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.CategoryAttribute("Outputs")]
    public partial class Nfssv2StopRequestOutput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput
    {
        public Nfssv2StopRequestOutput() : 
                base()
        {
            this.Name = "StopRequest";
            this.Description = "Stop Request output 1=Drive running 0=Decelerate";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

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

        public System.Int32 Offset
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
            Nfssv2StopRequestOutput copy = ((Nfssv2StopRequestOutput)(base.CloneCore()));
            copy._impl = this._impl.Clone(copy);
            return copy;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
