#region ===== USING DIRECTIVES // use only what is required, though

using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFETypes.Bool8Type;
#endregion

namespace NessyFE.SBusOutputsV2.Inputs
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.CategoryAttribute("Inputs")]
    public class Nfsbov2SdoLogicStatus1Input : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEInput
    {
        private Dorreren.FE.TypedObjects.FEInputImpl _impl;
        
        public Nfsbov2SdoLogicStatus1Input() : 
                base()
        {
			this.Name  = "SdoLogicStatus1";
			this.Description  = @"SDO status bit for SDO 14";

            
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

			this.DefaultValue = (byte)1;
			this.Value = DefaultValue;



            
            this._impl = new Dorreren.FE.TypedObjects.FEInputImpl(this, true);
        }
        
        public short SourceFunctionElementNumber
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this._impl.SourceFunctionElementNumber;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                this._impl.SourceFunctionElementNumber = value;
            }
        }
        
        public Dorreren.FE.Interfaces.IOAddress SourceFunctionElementOffset
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this._impl.SourceFunctionElementOffset;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set
            {
                this._impl.SourceFunctionElementOffset = value;
            }
        }
        
        public bool IsOptional
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this._impl.IsOptional;
            }
        }

        
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                return this._impl.FE;
            }
        }
        
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get 
            { 
                return this._impl.Offset; 
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            Nfsbov2SdoLogicStatus1Input clone = ((Nfsbov2SdoLogicStatus1Input)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override string ToString()
        {
            return this._impl.ToString();
        }
    }
}
