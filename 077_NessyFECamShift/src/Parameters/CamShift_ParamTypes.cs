using System.ComponentModel;
using System;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace NessyFE.CamShift.Parameters {
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfcsIdCountParam : Dorreren.FE.Types.FENumericType<System.Byte>, Dorreren.FE.Interfaces.IFEParameter {
        
        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        
        public NfcsIdCountParam() : 
                base(2, 2, 2, 32, 8) {
            this.Name = "IdCount";
            this.Description = "Count of shift ID\'s";
            this.TypeId = TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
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
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        
        [DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [DebuggerStepThrough()]
            get {
                return _impl.BufferedValue;
            }
        }
        
        public new Dorreren.FE.Types.FENumericType<System.Byte> BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((Dorreren.FE.Types.FENumericType<System.Byte>)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsIdCountParam clone = ((NfcsIdCountParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfcsTeachPositionParam : NfcsTeachPositionType, Dorreren.FE.Interfaces.IFEParameter {
        
        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        public NfcsTeachPositionParam() {
            this.Name = "TeachPosition";
            this.Description = "Teach position for evaluating shift ID";
            this.TypeId = TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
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
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        
        [DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [DebuggerStepThrough()]
            get {
                return _impl.BufferedValue;
            }
        }
        
        public new NfcsTeachPositionType BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((NfcsTeachPositionType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsTeachPositionParam clone = ((NfcsTeachPositionParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class NfcsPositionOffsetParam : NfcsPositionOffsetType, Dorreren.FE.Interfaces.IFEParameter {
        
        private Dorreren.FE.TypedObjects.FEParameterImpl _impl;
        
        public NfcsPositionOffsetParam() {
            this.Name = "PositionOffset";
            this.Description = "Current offset defined per shift ID";
            this.TypeId = TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEParameterImpl(this);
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
        public void CreateBufferedValue() {
            _impl.CreateBufferedValue();
        }
        
        [DebuggerStepThrough()]
        public void BufferedToCurrentValue() {
            _impl.BufferedToCurrentValue();
        }
        
        [DebuggerStepThrough()]
        public void ReleaseBufferedValue() {
            _impl.ReleaseBufferedValue();
        }
        
        Dorreren.FE.Interfaces.IFEType Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue {
            [DebuggerStepThrough()]
            get {
                return _impl.BufferedValue;
            }
        }
        
        public new NfcsPositionOffsetType BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((NfcsPositionOffsetType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsPositionOffsetParam clone = ((NfcsPositionOffsetParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfcsTeachPositionType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<System.Int32>> {
        
        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        
        public NfcsTeachPositionType() : 
                base(32, CreateElement, true) {
            this.Name = "TeachPosition";
            this.Description = "Teach position for evaluating shift ID";
            this.TypeId = TypeIdValue;
        }
        
        private static Dorreren.FE.Types.FENumericType<System.Int32> CreateElement(uint index) {
            return new Dorreren.FE.Types.FENumericType<int>(0, 0, -1073741823, 1073741823, 32) {
                    Name = "Entry", 
                    Description = "", 
                    TypeId = Dorreren.FE.Interfaces.FETypeId.SubType
                };
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfcsPositionOffsetType : Dorreren.FE.Types.FEArrayType<Dorreren.FE.Types.FENumericType<System.Int32>> {
        
        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
        
        public NfcsPositionOffsetType() : 
                base(32, CreateElement, true) {
            this.Name = "PositionOffset";
            this.Description = "Current offset defined per shift ID";
            this.TypeId = TypeIdValue;
        }
        
        private static Dorreren.FE.Types.FENumericType<System.Int32> CreateElement(uint index) {
            return new Dorreren.FE.Types.FENumericType<int>(0, 0, -1073741823, 1073741823, 32) {
                    Name = "Entry", 
                    Description = "", 
                    TypeId = Dorreren.FE.Interfaces.FETypeId.SubType
                };
        }
    }
}
