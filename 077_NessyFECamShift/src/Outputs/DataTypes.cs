namespace NessyFE.CamShift.Outputs
{
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using NessyFETypes.Bool8Type;
    using NessyFETypes.CoreTypes;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIExtendedMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfcsStatusOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NfcsStatusOutput()
        {
            Name = "Status";
            Description = "Status output";
            TypeId = GlbBool8Type.TypeIdValue;

            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;

        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE => _impl.FE;

        public int Offset => _impl.Offset;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore()
        {
            var clone = (NfcsStatusOutput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}

namespace NessyFE.CamShift.Inputs
{
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;
    using NessyFETypes.Bool8Type;
    using NessyFETypes.CoreTypes;
    using NessyFETypes.DMonExtendedMotionTypes;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIExtendedMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfcsMotionInInput : GlbXMotionType, IFEInput
    {
        private FEInputImpl _impl;

        public NfcsMotionInInput()
        {
            Name = "MotionIn";
            Description = "Extended Motion Input";
            TypeId = GlbXMotionType.TypeIdValue;

            _impl = new FEInputImpl(this, isOptional: false);
        }

        public short SourceFunctionElementNumber { get { return _impl.SourceFunctionElementNumber; } set { _impl.SourceFunctionElementNumber = value; } }
        public IOAddress SourceFunctionElementOffset { get { return _impl.SourceFunctionElementOffset; } set { _impl.SourceFunctionElementOffset = value; } }

        public bool IsOptional => _impl.IsOptional;

        public IFEBase FE => _impl.FE;

        public int Offset => _impl.Offset;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore()
        {
            var clone = (NfcsMotionInInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfcsTeachInput : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NfcsTeachInput()
        {
            Name = "Teach";
            Description = "Teach Input";
            TypeId = GlbBool8Type.TypeIdValue;
            DefaultValue = (byte)0;
            Value = (byte)0;
            MinValue = (byte)0;
            MaxValue = (byte)1;

            _impl = new FEInputImpl(this, isOptional: false);
        }

        public short SourceFunctionElementNumber { get { return _impl.SourceFunctionElementNumber; } set { _impl.SourceFunctionElementNumber = value; } }
        public IOAddress SourceFunctionElementOffset { get { return _impl.SourceFunctionElementOffset; } set { _impl.SourceFunctionElementOffset = value; } }

        public bool IsOptional => _impl.IsOptional;

        public IFEBase FE => _impl.FE;

        public int Offset => _impl.Offset;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore()
        {
            var clone = (NfcsTeachInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Inputs")]
    public class NfcsTeachEnableInput : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NfcsTeachEnableInput()
        {
            Name = "TeachEnable";
            Description = "Teach Enable Input";
            TypeId = GlbBool8Type.TypeIdValue;
            DefaultValue = (byte)0;
            Value = (byte)0;
            MinValue = (byte)0;
            MaxValue = (byte)1;

            _impl = new FEInputImpl(this, isOptional: false);
        }

        public short SourceFunctionElementNumber { get { return _impl.SourceFunctionElementNumber; } set { _impl.SourceFunctionElementNumber = value; } }
        public IOAddress SourceFunctionElementOffset { get { return _impl.SourceFunctionElementOffset; } set { _impl.SourceFunctionElementOffset = value; } }

        public bool IsOptional => _impl.IsOptional;

        public IFEBase FE => _impl.FE;

        public int Offset => _impl.Offset;

        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => _impl.InternalSetFE(fe, offset);
        protected override object CloneCore()
        {
            var clone = (NfcsTeachEnableInput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
