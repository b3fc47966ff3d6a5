using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFE.SpeedToBool8Converter.Outputs;
using NessyFETypes.Bool8Type;

namespace NessyFE.SpeedToBool8Converter.Outputs
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed13Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed13Output()
        {
            Name = "Speed13";
            Description = "Speed13";
            TypeId = GlbBool8Type.TypeIdValue;

            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;
        public int Offset => ((FETypedObjectImpl)_impl).Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (S2OCSpeed13Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed14Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed14Output()
        {
            Name = "Speed14";
            Description = "Speed14";
            TypeId = GlbBool8Type.TypeIdValue;

            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;
        public int Offset => ((FETypedObjectImpl)_impl).Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (S2OCSpeed14Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed15Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed15Output()
        {
            Name = "Speed15";
            Description = "Speed15";
            TypeId = GlbBool8Type.TypeIdValue;

            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;
        public int Offset => ((FETypedObjectImpl)_impl).Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (S2OCSpeed15Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeedValidOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeedValidOutput()
        {
            Name = "SpeedValid";
            Description = "SpeedValid";
            TypeId = GlbBool8Type.TypeIdValue;

            _impl = new FEOutputImpl(this);
        }

        public TypedObjectsCollection<IFEUIParameter> UIParams => _impl.UIParams;
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams) => _impl.InternalSetUIParams(uiParams);
        public IList<FEOnlineValue> GetOutputValues() => _impl.GetOutputValues();

        public IFEBase FE => ((FETypedObjectImpl)_impl).FE;
        public int Offset => ((FETypedObjectImpl)_impl).Offset;
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset) => ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);

        protected override object CloneCore()
        {
            var clone = (S2OCSpeedValidOutput)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
