using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

#pragma warning disable 1591 
namespace NessyFE.SsiEncoderV2.UIParameters
{



    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("UI Parameters")]
    public class Nfssiv2UixMotionScalingFactorUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_ScalingFactorType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfssiv2UixMotionScalingFactorUIParam()
        {
            Name = "UI_XMotionScalingFactor";
            Description = "UI_XMotionScalingFactor";
            TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_ScalingFactorType.TypeIdValue;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput>outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_ScalingFactorType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_ScalingFactorType)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfssiv2UixMotionScalingFactorUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("UI Parameters")]
    public class Nfssiv2UISpeedDimensionIsLinearUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfssiv2UISpeedDimensionIsLinearUIParam()
        {
            Name = "UI_SpeedDimensionIsLinear";
            Description = "Speed Dimension of encoder is linear";
            TypeId = NessyFETypes.UIBasicTypes.GlbUiBoolType.TypeIdValue;
            DefaultValue = false;
            Value = false;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput>outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.UIBasicTypes.GlbUiBoolType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.UIBasicTypes.GlbUiBoolType)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfssiv2UISpeedDimensionIsLinearUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("UI Parameters")]
    public class Nfssiv2UIWrapAroundOffsetUIParam : NessyFETypes.UIBasicTypes.GlbUiInt32Type, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfssiv2UIWrapAroundOffsetUIParam()
        {
            Name = "UI_WrapAroundOffset";
            Description = "UI_WrapAroundOffset";
            TypeId = NessyFETypes.UIBasicTypes.GlbUiInt32Type.TypeIdValue;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput>outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.UIBasicTypes.GlbUiInt32Type BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.UIBasicTypes.GlbUiInt32Type)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfssiv2UIWrapAroundOffsetUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("UI Parameters")]
    public class Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new[] {"ExtendedMotion", };

        public Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam()
        {
            Name = "UI_SignalPathConfigurationCompatibilityChecksum";
            Description = "FX3MOC-992: This UI parameter contains the CRC of the FE. It is transported over the motion output.";
            TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput>outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfssiv2UISignalPathConfigurationCompatibilityChecksumUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]


    [System.ComponentModel.Category("UI Parameters")]
    public class Nfssiv2UIRefPosEncodeRawNewUIParam : NessyFETypes.UIBasicTypes.GlbUiFloat64Type, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfssiv2UIRefPosEncodeRawNewUIParam()
        {
            Name = "UI_RefPosEncodeRaw__New";
            Description = "UI_RefPosEncodeRaw";
            TypeId = NessyFETypes.UIBasicTypes.GlbUiFloat64Type.TypeIdValue;
            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput>outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }
        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void  ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        public NessyFETypes.UIBasicTypes.GlbUiFloat64Type BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.UIBasicTypes.GlbUiFloat64Type)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfssiv2UIRefPosEncodeRawNewUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
#pragma warning restore 1591
