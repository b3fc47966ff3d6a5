using System.Collections.Generic;
using System.ComponentModel;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NessyFE.CamShift.Outputs {
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfcsMotionOutOutput : NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType, Dorreren.FE.Interfaces.IFEOutput {
        
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;
        
        public NfcsMotionOutOutput() {
            this.Name = "MotionOut";
            this.Description = "Motion Output";
            this.TypeId = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams {
            [DebuggerStepThrough()]
            get {
                return this._impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams) {
            this._impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues() {
            return this._impl.GetOutputValues();
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [DebuggerStepThrough()]
            get {
                return this._impl.FE;
            }
        }
        
        public int Offset {
            [DebuggerStepThrough()]
            get {
                return this._impl.Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsMotionOutOutput clone = ((NfcsMotionOutOutput)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class NfcsShiftIdOutput : NessyFETypes.CoreTypes.GlbUInt8Type, Dorreren.FE.Interfaces.IFEOutput {
        
        private Dorreren.FE.TypedObjects.FEOutputImpl _impl;
        
        public NfcsShiftIdOutput() {
            this.Name = "ShiftId";
            this.Description = "Shift ID output";
            this.TypeId = NessyFETypes.CoreTypes.GlbUInt8Type.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams {
            [DebuggerStepThrough()]
            get {
                return this._impl.UIParams;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams) {
            this._impl.InternalSetUIParams(uiParams);
        }
        
        [DebuggerStepThrough()]
        public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues() {
            return this._impl.GetOutputValues();
        }
        
        public Dorreren.FE.Interfaces.IFEBase FE {
            [DebuggerStepThrough()]
            get {
                return this._impl.FE;
            }
        }
        
        public int Offset {
            [DebuggerStepThrough()]
            get {
                return this._impl.Offset;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsShiftIdOutput clone = ((NfcsShiftIdOutput)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
}
