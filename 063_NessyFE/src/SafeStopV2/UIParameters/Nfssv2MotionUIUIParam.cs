#pragma warning disable 1591

namespace NessyFE.SafeStopV2.UIParameters
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.CategoryAttribute("UI Parameters")]
    public partial class Nfssv2MotionUIUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType , Dorreren.FE.Interfaces.IFEUIParameter
    {
        public Nfssv2MotionUIUIParam() : 
                base()
        {
            this.Name = "MotionUI";
            this.Description = "UI_MotionParam";
            this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[] {};

        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;

        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.ContainingOutputs;
            }
        }

        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.ContainingOutputNames;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs)
        {
            this._impl.InternalSetContainingOutputs(outputs);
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
        public void CreateBufferedValue()
        {
            this._impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void BufferedToCurrentValue()
        {
            this._impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public void ReleaseBufferedValue()
        {
            this._impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._impl.BufferedValue;
            }
        }

        public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)(this._impl.BufferedValue));
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            Nfssv2MotionUIUIParam copy = ((Nfssv2MotionUIUIParam)(base.CloneCore()));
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
