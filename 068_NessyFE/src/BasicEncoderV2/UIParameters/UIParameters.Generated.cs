// The V2 basic encoder's UI parameters, which the code generator left out of this part: written as the twins of the
// SSI encoder V2 UI parameters (051 SsiEncoderV2/UIParameters) that carry the same names and types.
using System.Collections.Generic;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

#pragma warning disable 1591
namespace NessyFE.BasicEncoderV2.UIParameters
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class Nfbev2UIMotionParamUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { "ExtendedMotion" };

        public Nfbev2UIMotionParamUIParam()
        {
            Name = "UI_MotionParam";
            Description = "UI_MotionParam";
            TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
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
        public NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfbev2UIMotionParamUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class Nfbev2UISpeedAcquisitionResolutionUIParam : NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { "ExtendedMotion" };

        public Nfbev2UISpeedAcquisitionResolutionUIParam()
        {
            Name = "UI_SpeedAcquisitionResolution";
            Description = "UI_SpeedAcquisitionResolution";
            TypeId = NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType.TypeIdValue;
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
        public NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (NessyFETypes.DMonUIMotionTypes.GlbUI_SpeedAcquisitionResolutionType)_impl.BufferedValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe,offset);
        }
        protected override object CloneCore()
        {
            var clone = (Nfbev2UISpeedAcquisitionResolutionUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class Nfbev2UixMotionScalingFactorUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_ScalingFactorType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfbev2UixMotionScalingFactorUIParam()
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
            var clone = (Nfbev2UixMotionScalingFactorUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class Nfbev2UISpeedDimensionIsLinearUIParam : NessyFETypes.UIBasicTypes.GlbUiBoolType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { };

        public Nfbev2UISpeedDimensionIsLinearUIParam()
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
            var clone = (Nfbev2UISpeedDimensionIsLinearUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("UI Parameters")]
    public class Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType, Dorreren.FE.Interfaces.IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        static public readonly System.Collections.Generic.IEnumerable<string>
                ContainingOutputNamesList = new string[] { "ExtendedMotion" };

        public Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam()
        {
            Name = "UI_SignalPathConfigurationCompatibilityChecksum";
            Description = "This UI parameter contains the CRC of the FE. It is transported over the motion output.";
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
            var clone = (Nfbev2UISignalPathConfigurationCompatibilityChecksumUIParam)base.CloneCore();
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
