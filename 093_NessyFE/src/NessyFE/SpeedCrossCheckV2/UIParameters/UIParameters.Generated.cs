using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.UIBasicTypes;


namespace NessyFE.SpeedCrossCheckV2.UIParameters
{
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2MotionUIUIParam : GlbUI_XMotionType, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
            "MotionOut"};

        public Nfsccv2MotionUIUIParam()
            : base()
        {
            Name = "MotionUI";
            Description = "UI_MotionParam";
            this.TypeId = GlbUI_XMotionType.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUI_XMotionType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUI_XMotionType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2MotionUIUIParam clone = (Nfsccv2MotionUIUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2InMotion1UIParam : GlbUI_XMotionType, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

        public Nfsccv2InMotion1UIParam()
            : base()
        {
            Name = "InMotion1";
            Description = "UI_MotionParam";
            this.TypeId = GlbUI_XMotionType.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUI_XMotionType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUI_XMotionType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2InMotion1UIParam clone = (Nfsccv2InMotion1UIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2InMotion2UIParam : GlbUI_XMotionType, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

        public Nfsccv2InMotion2UIParam()
            : base()
        {
            Name = "InMotion2";
            Description = "UI_MotionParam";
            this.TypeId = GlbUI_XMotionType.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUI_XMotionType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUI_XMotionType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2InMotion2UIParam clone = (Nfsccv2InMotion2UIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2UIWrapAroundPeriodEnabledUIParam : GlbUiBoolType, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

        public Nfsccv2UIWrapAroundPeriodEnabledUIParam()
            : base()
        {
            Name = "UI_WrapAroundPeriodEnabled";
            Description = "UI_WrapAroundPeriodEnabled";
            this.TypeId = GlbUiBoolType.TypeIdValue; 
            DefaultValue = false;
            Value = false;

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUiBoolType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUiBoolType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2UIWrapAroundPeriodEnabledUIParam clone = (Nfsccv2UIWrapAroundPeriodEnabledUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2UIPosSumDistanceUIParam : GlbUiInt32Type, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

        public Nfsccv2UIPosSumDistanceUIParam()
            : base()
        {
            Name = "UI_PosSumDistance";
            Description = "Sum of both absoulte positions";
            this.TypeId = GlbUiInt32Type.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUiInt32Type BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUiInt32Type)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2UIPosSumDistanceUIParam clone = (Nfsccv2UIPosSumDistanceUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2UIPosition2OffsetUIParam : GlbUiInt32Type, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {};

        public Nfsccv2UIPosition2OffsetUIParam()
            : base()
        {
            Name = "UI_Position2Offset";
            Description = "UI_Position2Offset";
            this.TypeId = GlbUiInt32Type.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUiInt32Type BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUiInt32Type)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2UIPosition2OffsetUIParam clone = (Nfsccv2UIPosition2OffsetUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

    /// <summary>
    /// This UI parameter contains the CRC of the FE. It is transported over the motion output.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam : GlbUI_SignalPathConfigurationCompatibilityChecksumType, IFEUIParameter
    {
        private FEUIParameterImpl _impl;
        public static readonly IEnumerable<string> ContainingOutputNamesList = new string[] {
            "MotionOut"};

        public Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam()
            : base()
        {
            Name = "UI_SignalPathConfigurationCompatibilityChecksum";
            Description = "FX3MOC-992: This UI parameter contains the CRC of the FE. It is transported over the motion output.";
            this.TypeId = GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue; 

            _impl = new FEUIParameterImpl(this, ContainingOutputNamesList);
        }

        #region IFEUIParameter Members

        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }

        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        [DebuggerStepThrough]
        void IFEUIParameter.InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }

        #endregion

        #region IFETypedObject Members

        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }
        #endregion

        #region IFETypedObjectWithBuffering Members

        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        public GlbUI_SignalPathConfigurationCompatibilityChecksumType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (GlbUI_SignalPathConfigurationCompatibilityChecksumType)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        #endregion

        protected override object CloneCore()
        {
            Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam clone = (Nfsccv2UISignalPathConfigurationCompatibilityChecksumUIParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
