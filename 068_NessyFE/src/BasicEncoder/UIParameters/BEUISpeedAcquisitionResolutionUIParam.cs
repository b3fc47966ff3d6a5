namespace NessyFE.BasicEncoder.UIParameters
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    [Category("UI Parameters")]
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEUISpeedAcquisitionResolutionUIParam : NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public BEUISpeedAcquisitionResolutionUIParam() : 
                base()
        {
            this.Name = "UI_SpeedAcquisitionResolution";
            this.Description = "UI_SpeedAcquisitionResolution";
            this.TypeId = NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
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
        
        public int Offset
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
        
        public NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return ((NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType)(this._impl.BufferedValue));
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            this._impl.InternalSetFE(fe, offset);
        }
        
        public static readonly IEnumerable<String> ContainingOutputNamesList = new String[] {
                "Motion"};
        
        protected override object CloneCore()
        {
            BEUISpeedAcquisitionResolutionUIParam clone = ((BEUISpeedAcquisitionResolutionUIParam)(base.CloneCore()));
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
