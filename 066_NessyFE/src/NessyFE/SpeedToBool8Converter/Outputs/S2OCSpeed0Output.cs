using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;

namespace NessyFE.SpeedToBool8Converter.Outputs
{
    // Speed0..Speed12 of V1, lost from the first commit, written after their neighbours in S2OCSpeed13Output.cs.
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed0Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed0Output()
        {
            Name = "Speed0";
            Description = "Speed0";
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
            var clone = (S2OCSpeed0Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed1Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed1Output()
        {
            Name = "Speed1";
            Description = "Speed1";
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
            var clone = (S2OCSpeed1Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed2Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed2Output()
        {
            Name = "Speed2";
            Description = "Speed2";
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
            var clone = (S2OCSpeed2Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed3Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed3Output()
        {
            Name = "Speed3";
            Description = "Speed3";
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
            var clone = (S2OCSpeed3Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed4Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed4Output()
        {
            Name = "Speed4";
            Description = "Speed4";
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
            var clone = (S2OCSpeed4Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed5Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed5Output()
        {
            Name = "Speed5";
            Description = "Speed5";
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
            var clone = (S2OCSpeed5Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed6Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed6Output()
        {
            Name = "Speed6";
            Description = "Speed6";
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
            var clone = (S2OCSpeed6Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed7Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed7Output()
        {
            Name = "Speed7";
            Description = "Speed7";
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
            var clone = (S2OCSpeed7Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed8Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed8Output()
        {
            Name = "Speed8";
            Description = "Speed8";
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
            var clone = (S2OCSpeed8Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed9Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed9Output()
        {
            Name = "Speed9";
            Description = "Speed9";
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
            var clone = (S2OCSpeed9Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed10Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed10Output()
        {
            Name = "Speed10";
            Description = "Speed10";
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
            var clone = (S2OCSpeed10Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed11Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed11Output()
        {
            Name = "Speed11";
            Description = "Speed11";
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
            var clone = (S2OCSpeed11Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class S2OCSpeed12Output : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public S2OCSpeed12Output()
        {
            Name = "Speed12";
            Description = "Speed12";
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
            var clone = (S2OCSpeed12Output)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        public override string ToString() => _impl.ToString();
    }
}
