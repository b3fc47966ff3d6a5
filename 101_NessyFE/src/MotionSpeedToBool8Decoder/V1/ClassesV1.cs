namespace NessyFE.MotionSpeedToBool8Decoder.V1
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Types;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.Bool8Type;
    
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed7Output : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeed7Output()
        {
            Name = "Speed7";
            Description = "Speed7";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeed7Output clone = ((MS2OSpeed7Output)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed8Output : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeed8Output()
        {
            Name = "Speed8";
            Description = "Speed8";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeed8Output clone = ((MS2OSpeed8Output)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed9Output : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeed9Output()
        {
            Name = "Speed9";
            Description = "Speed9";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeed9Output clone = ((MS2OSpeed9Output)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed10Output : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeed10Output()
        {
            Name = "Speed10";
            Description = "Speed10";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeed10Output clone = ((MS2OSpeed10Output)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeed11Output : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeed11Output()
        {
            Name = "Speed11";
            Description = "Speed11";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeed11Output clone = ((MS2OSpeed11Output)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Outputs")]
    public class MS2OSpeedValidOutput : GlbBool8Type, IFEOutput
    {
        
        private FEOutputImpl _impl;
        
        public MS2OSpeedValidOutput()
        {
            Name = "SpeedValid";
            Description = "SpeedValid";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }
        
        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OSpeedValidOutput clone = ((MS2OSpeedValidOutput)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Parameter")]
    public class MS2OMotionScalingParam : GlbMotionScalingType, IFEParameter
    {
        
        private FEParameterImpl _impl;
        
        public MS2OMotionScalingParam()
        {
            Name = "MotionScaling";
            Description = "MotionScaling";
            TypeId = NessyFETypes.DMonMotionTypes.GlbMotionScalingType.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough()]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }
        
        [DebuggerStepThrough()]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }
        
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return _impl.BufferedValue;
            }
        }
        
        public NessyFETypes.DMonMotionTypes.GlbMotionScalingType BufferedValue
        {
            [DebuggerStepThrough()]
            get
            {
                return ((NessyFETypes.DMonMotionTypes.GlbMotionScalingType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2OMotionScalingParam clone = ((MS2OMotionScalingParam)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    [Category("Diagspace")]
    public class MS2ODiagspace : MS2ODiagspaceType, IFEDiagspace
    {
        
        private FEDiagspaceImpl _impl;
        
        public MS2ODiagspace()
        {
            _impl = new FEDiagspaceImpl(this);
        }
        
        [DebuggerStepThrough()]
        public IList<FEOnlineValue> GetDiagnosticValues()
        {
            return _impl.GetDiagnosticValues();
        }
        
        public IFEBase FE
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).FE;
            }
        }
        
        public int Offset
        {
            [DebuggerStepThrough()]
            get
            {
                return ((FETypedObjectImpl)(_impl)).Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)(_impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore()
        {
            MS2ODiagspace clone = ((MS2ODiagspace)(base.CloneCore()));
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    public class MS2ODiagspaceType : FEStructType
    {
        
        public MS2ODiagspaceType() : 
                base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = NessyFE.MotionSpeedToBool8Decoder.V1.MS2ODiagspaceType.TypeIdValue;
        }
        
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new MS2ODiagspaceInfoType() {
                    Name = "Info",
                    Description = "Diagnostic Information"
                };
        }
        
        public MS2ODiagspaceInfoType Info
        {
            get
            {
                return this.Get<MS2ODiagspaceInfoType>("Info");
            }
        }
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
    
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.1.2.0")]
    public class MS2ODiagspaceInfoType : FEBitFieldType
    {
        
        public MS2ODiagspaceInfoType() : 
                base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";
            TypeId = NessyFE.MotionSpeedToBool8Decoder.V1.MS2ODiagspaceInfoType.TypeIdValue;
        }
        
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) {
                    Name = "Reserved01",
                    Description = "Reserved01"
                };
            yield return new FEEnumType<MS2ODiagspaceInfoErrorValues>(1) {
                    DefaultValue = MS2ODiagspaceInfoErrorValues.False,
                    Value = MS2ODiagspaceInfoErrorValues.False,
                    Name = "Error",
                    Description = "Error Bit"
                };
        }
        
        public FENumericType<ulong> Reserved01
        {
            get
            {
                return this.Get<FENumericType<ulong>>("Reserved01");
            }
        }
        
        public FEEnumType<MS2ODiagspaceInfoErrorValues> Error
        {
            get
            {
                return this.Get<FEEnumType<MS2ODiagspaceInfoErrorValues>>("Error");
            }
        }
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
