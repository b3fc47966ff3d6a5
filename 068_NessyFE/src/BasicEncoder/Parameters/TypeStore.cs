namespace NessyFE.BasicEncoder.Parameters
{
    using System;
    using System.Collections.Generic;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using Dorreren.FE.Interfaces;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.Bool8Type;

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEMotionScalingParam : GlbMotionScalingType, IFEParameter
    {
        private FEParameterImpl _impl;

        public BEMotionScalingParam() : base()
        {
            Name = "MotionScaling";
            Description = "MotionScaling";
            TypeId = GlbMotionScalingType.TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject implementation

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;

        public int Offset => ((FETypedObjectImpl)_impl).Offset;

        #endregion

        #region IFETypedObjectWithBuffering implementation

        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public GlbMotionScalingType BufferedValue => (GlbMotionScalingType)_impl.BufferedValue;

        #endregion

        #region IFETypedObject explicit implementations

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        #endregion

        protected override object CloneCore()
        {
            var result = (BEMotionScalingParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        public override string ToString() => _impl.ToString();
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEPwmUlimParam : FENumericType<byte>, IFEParameter
    {
        private FEParameterImpl _impl;

        public BEPwmUlimParam() : base(0, 0, 0, 100, 8)
        {
            Name = "PwmUlim";
            Description = "Pwm Ulim(0..100)";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject implementation

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;

        public int Offset => ((FETypedObjectImpl)_impl).Offset;

        #endregion

        #region IFETypedObjectWithBuffering implementation

        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FENumericType<byte> BufferedValue => (FENumericType<byte>)_impl.BufferedValue;

        #endregion

        #region IFETypedObject explicit implementations

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        #endregion

        protected override object CloneCore()
        {
            var result = (BEPwmUlimParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        public override string ToString() => _impl.ToString();

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEPosNumeratorParam : FENumericType<ushort>, IFEParameter
    {
        private FEParameterImpl _impl;

        public BEPosNumeratorParam() : base(1, 1, 1, 65535, 16)
        {
            Name = "PosNumerator";
            Description = "Position normalization numerator";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject implementation

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;

        public int Offset => ((FETypedObjectImpl)_impl).Offset;

        #endregion

        #region IFETypedObjectWithBuffering implementation

        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FENumericType<ushort> BufferedValue => (FENumericType<ushort>)_impl.BufferedValue;

        #endregion

        #region IFETypedObject explicit implementations

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        #endregion

        protected override object CloneCore()
        {
            var result = (BEPosNumeratorParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        public override string ToString() => _impl.ToString();

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEPosDenominatorParam : FENumericType<ushort>, IFEParameter
    {
        private FEParameterImpl _impl;

        public BEPosDenominatorParam() : base(1, 1, 1, 65535, 16)
        {
            Name = "PosDenominator";
            Description = "Position normalization denominator";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject implementation

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;

        public int Offset => ((FETypedObjectImpl)_impl).Offset;

        #endregion

        #region IFETypedObjectWithBuffering implementation

        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FENumericType<ushort> BufferedValue => (FENumericType<ushort>)_impl.BufferedValue;

        #endregion

        #region IFETypedObject explicit implementations

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        #endregion

        protected override object CloneCore()
        {
            var result = (BEPosDenominatorParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        public override string ToString() => _impl.ToString();

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class BEMaxSpeedDiffParam : FENumericType<short>, IFEParameter
    {
        private FEParameterImpl _impl;

        public BEMaxSpeedDiffParam() : base(0, 0, 0, 32767, 16)
        {
            Name = "MaxSpeedDiff";
            Description = "Max possible speed difference (in delta v/msec)";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        #region IFETypedObject implementation

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;

        public int Offset => ((FETypedObjectImpl)_impl).Offset;

        #endregion

        #region IFETypedObjectWithBuffering implementation

        public void CreateBufferedValue() => _impl.CreateBufferedValue();

        public void BufferedToCurrentValue() => _impl.BufferedToCurrentValue();

        public void ReleaseBufferedValue() => _impl.ReleaseBufferedValue();

        IFEType IFETypedObjectWithBuffering.BufferedValue => _impl.BufferedValue;

        public FENumericType<short> BufferedValue => (FENumericType<short>)_impl.BufferedValue;

        #endregion

        #region IFETypedObject explicit implementations

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        #endregion

        protected override object CloneCore()
        {
            var result = (BEMaxSpeedDiffParam)base.CloneCore();
            result._impl = _impl.Clone(result);
            return result;
        }

        public override string ToString() => _impl.ToString();

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BETypeType : FEBitFieldType
    {
        public BETypeType() : base(GetMembers())
        {
            Name = "Type";
            Description = "Encoder Type";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BETypeTypeValues>(2)
            {
                DefaultValue = BETypeTypeValues.NotUsed,
                Value = BETypeTypeValues.NotUsed,
                Name =  "Type",
                Description =  "Encoder Type",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 6)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BETypeTypeValues> Type => Get<FEEnumType<BETypeTypeValues>>("Type");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEInterfaceType : FEBitFieldType
    {
        public BEInterfaceType() : base(GetMembers())
        {
            Name = "Interface";
            Description = "Connected to this Interface ";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BEInterfaceInterfaceValues>(1)
            {
                DefaultValue = BEInterfaceInterfaceValues.Port1,
                Value = BEInterfaceInterfaceValues.Port1,
                Name =  "Interface",
                Description =  "Connected to this Interface ",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 7)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BEInterfaceInterfaceValues> Interface => Get<FEEnumType<BEInterfaceInterfaceValues>>("Interface");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BETerminationType : FEBitFieldType
    {
        public BETerminationType() : base(GetMembers())
        {
            Name = "Termination";
            Description = "Encoder Interface Termination";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BETerminationSinCosValues>(1)
            {
                DefaultValue = BETerminationSinCosValues.Off,
                Value = BETerminationSinCosValues.Off,
                Name =  "SinCos",
                Description =  "Pull down ternmination",
            };
            yield return new FEEnumType<BETerminationAValues>(1)
            {
                DefaultValue = BETerminationAValues.Off,
                Value = BETerminationAValues.Off,
                Name =  "A",
                Description =  "Load ternmination",
            };
            yield return new FEEnumType<BETerminationCValues>(1)
            {
                DefaultValue = BETerminationCValues.Off,
                Value = BETerminationCValues.Off,
                Name =  "C",
                Description =  "load ternmination",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 5)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BETerminationSinCosValues> SinCos => Get<FEEnumType<BETerminationSinCosValues>>("SinCos");

        public FEEnumType<BETerminationAValues> A => Get<FEEnumType<BETerminationAValues>>("A");

        public FEEnumType<BETerminationCValues> C => Get<FEEnumType<BETerminationCValues>>("C");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEDirType : FEBitFieldType
    {
        public BEDirType() : base(GetMembers())
        {
            Name = "Dir";
            Description = "Direction";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BEDirDirValues>(1)
            {
                DefaultValue = BEDirDirValues.NormalDirection,
                Value = BEDirDirValues.NormalDirection,
                Name =  "Dir",
                Description =  "Direction",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 7)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BEDirDirValues> Dir => Get<FEEnumType<BEDirDirValues>>("Dir");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BESplitIdType : FEBitFieldType
    {
        public BESplitIdType() : base(GetMembers())
        {
            Name = "SplitId";
            Description = "Allowed Split ID  ";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BESplitIdSplitIdValues>(3)
            {
                DefaultValue = BESplitIdSplitIdValues.SplitId0,
                Value = BESplitIdSplitIdValues.SplitId0,
                Name =  "SplitId",
                Description =  "Allowed Split ID  ",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 5)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BESplitIdSplitIdValues> SplitId => Get<FEEnumType<BESplitIdSplitIdValues>>("SplitId");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEIncResType : FEBitFieldType
    {
        public BEIncResType() : base(GetMembers())
        {
            Name = "IncRes";
            Description = "IncreaseResolution";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BEIncResIncResValues>(1)
            {
                DefaultValue = BEIncResIncResValues.Disabled,
                Value = BEIncResIncResValues.Disabled,
                Name =  "IncRes",
                Description =  "Increase Resolution",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 7)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BEIncResIncResValues> IncRes => Get<FEEnumType<BEIncResIncResValues>>("IncRes");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEVoltageCheckType : FEBitFieldType
    {
        public BEVoltageCheckType() : base(GetMembers())
        {
            Name = "VoltageCheck";
            Description = "InputVoltageCheck (in inc mode => cable lost check, in sin/cos mode sin/cos vector check, in fast inc mode not supported)";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<BEVoltageCheckInputVoltageCheckValues>(1)
            {
                DefaultValue = BEVoltageCheckInputVoltageCheckValues.Disabled,
                Value = BEVoltageCheckInputVoltageCheckValues.Disabled,
                Name =  "InputVoltageCheck",
                Description =  "InputVoltageCheck (in inc mode => cable lost check, in sin/cos mode sin/cos vector check, in fast inc mode not supported)",
            };
            yield return new FENumericType<ulong>(0, 0, 0, 0xFFFFFFFFFFFFFFFF, 7)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        }

        public FEEnumType<BEVoltageCheckInputVoltageCheckValues> InputVoltageCheck => Get<FEEnumType<BEVoltageCheckInputVoltageCheckValues>>("InputVoltageCheck");

        public FENumericType<ulong> Reserved01 => Get<FENumericType<ulong>>("Reserved01");

        public static new readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
