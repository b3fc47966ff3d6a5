#region Using Directives

using System.ComponentModel;
using System.Diagnostics;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

using NessyFETypes.Bool8Type;

#endregion

namespace NessyFE.SpeedDirPosMon.Inputs
{
    [Category("Inputs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmBackwardEnaInput : GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        public NfsdpmBackwardEnaInput()
        {
            this.Name = "BackwardEna";
            this.Description = "Backward Direction Enable input";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            this.DefaultValue = (byte)1;
            this.Value = (byte)1;
            _impl = new FEInputImpl(this, true);
        }






        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementNumber; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementNumber = value; }
        }

        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get { return _impl.SourceFunctionElementOffset; }
            [DebuggerStepThrough]
            set { _impl.SourceFunctionElementOffset = value; }
        }

        public bool IsOptional
        {
            [DebuggerStepThrough]
            get { return _impl.IsOptional; }
        }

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

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            NfsdpmBackwardEnaInput targetObj = (NfsdpmBackwardEnaInput )base.CloneCore();
            targetObj._impl = this._impl.Clone(targetObj);
            return targetObj;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }

}
