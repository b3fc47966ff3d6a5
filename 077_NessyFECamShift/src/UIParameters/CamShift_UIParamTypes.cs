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
namespace NessyFE.CamShift.UIParameters {
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfcsInMotion1UIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, Dorreren.FE.Interfaces.IFEUIParameter {
        
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[1] {
                "MotionOut"};
        
        public NfcsInMotion1UIParam() {
            this.Name = "InMotion1";
            this.Description = "UI_XMotionParam";
            this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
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
        
        public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsInMotion1UIParam clone = ((NfcsInMotion1UIParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfcsMotionUIUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType, Dorreren.FE.Interfaces.IFEUIParameter {
        
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[0];
        
        public NfcsMotionUIUIParam() {
            this.Name = "MotionUI";
            this.Description = "UI_XMotionParam";
            this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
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
        
        public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsMotionUIUIParam clone = ((NfcsMotionUIUIParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("UI Parameters")]
    public class NfcsUISignalPathConfigurationCompatibilityChecksumUIParam : NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType, Dorreren.FE.Interfaces.IFEUIParameter {
        
        private Dorreren.FE.TypedObjects.FEUIParameterImpl _impl;
        
        public static readonly System.Collections.Generic.IEnumerable<string> ContainingOutputNamesList = new string[1] {
                "MotionOut"};
        
        public NfcsUISignalPathConfigurationCompatibilityChecksumUIParam() {
            this.Name = "UI_SignalPathConfigurationCompatibilityChecksum";
            this.Description = "FX3MOC-992: This UI parameter contains the CRC of the FE. It is transported " +
                "over the motion output.";
            this.TypeId = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType.TypeIdValue;
            this._impl = new Dorreren.FE.TypedObjects.FEUIParameterImpl(this, ContainingOutputNamesList);
        }
        
        public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> ContainingOutputs {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputs;
            }
        }
        
        public System.Collections.Generic.IEnumerable<string> ContainingOutputNames {
            [DebuggerStepThrough()]
            get {
                return this._impl.ContainingOutputNames;
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFEUIParameter.InternalSetContainingOutputs(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEOutput> outputs) {
            this._impl.InternalSetContainingOutputs(outputs);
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
        
        public new NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType BufferedValue {
            [DebuggerStepThrough()]
            get {
                return ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_SignalPathConfigurationCompatibilityChecksumType)(_impl.BufferedValue));
            }
        }
        
        [DebuggerStepThrough()]
        void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset) {
            ((Dorreren.FE.TypedObjects.FETypedObjectImpl)(this._impl)).InternalSetFE(fe, offset);
        }
        
        protected override object CloneCore() {
            NfcsUISignalPathConfigurationCompatibilityChecksumUIParam clone = ((NfcsUISignalPathConfigurationCompatibilityChecksumUIParam)(base.CloneCore()));
            clone._impl = this._impl.Clone(clone);
            return clone;
        }
        
        [DebuggerStepThrough()]
        public override string ToString() {
            return _impl.ToString();
        }
    }
}
