#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0472
#pragma warning disable 0729
#pragma warning disable 1591

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.SBusOutputsV2;
using NessyFETypes.Bool8Type;

namespace NessyFE.SBusOutputsV2.Inputs {
    /// <summary>
    ///   Bit 2 of the PDO data (virtual module)
    /// </summary>
	[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
	[Category("Inputs")]
    public class Nfsbov2PdoBit10Input : GlbBool8Type, IFEInput {
        private FEInputImpl _impl;
        public Nfsbov2PdoBit10Input() {
            Name = "PDOBit10";
            Description = "Bit 2 of the PDO data (virtual module)";

            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

            this.DefaultValue = 0;
            this.Value = 0;
            _impl = new FEInputImpl(this, true);
        }
        public Int16 SourceFunctionElementNumber {[DebuggerStepThrough]get { return _impl.SourceFunctionElementNumber; } [DebuggerStepThrough]set { _impl.SourceFunctionElementNumber = value; }  }
        public IOAddress SourceFunctionElementOffset { [DebuggerStepThrough]get { return _impl.SourceFunctionElementOffset; } [DebuggerStepThrough]set { _impl.SourceFunctionElementOffset = value; } }
        public Boolean IsOptional {[DebuggerStepThrough]get { return _impl.IsOptional; } }
        public IFEBase FE {[DebuggerStepThrough]get { return _impl.FE; } }
        public Int32 Offset {[DebuggerStepThrough]get { return _impl.Offset; } }
        [DebuggerStepThrough]    void IFETypedObject.InternalSetFE(IFEBase fe, Int32 offset) {
            _impl.InternalSetFE( fe,  offset);
        }
        protected override object CloneCore() {
            var clone = (Nfsbov2PdoBit10Input)base.CloneCore();
            clone._impl = _impl.Clone(clone );
            return clone;
        }
        [DebuggerStepThrough]        public override string ToString() {
            return _impl.ToString( );
        }
    }
}
