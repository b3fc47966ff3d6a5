#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

using NessyFETypes.Bool8Type;

#endregion

namespace NessyFE.SpeedDirPosMon.Outputs
{
    [Category("Outputs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmSpeedMonitorStatusOutput : GlbBool8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NfsdpmSpeedMonitorStatusOutput()
        {
            this.Name = "SpeedMonitorStatus";
            this.Description = "Status output of Speed Monitor";
            this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
            _impl = new FEOutputImpl(this);
        }




        public TypedObjectsCollection<IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }

        [DebuggerStepThrough]
        void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }

        [DebuggerStepThrough]
        public IList<FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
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
            NfsdpmSpeedMonitorStatusOutput targetObj = (NfsdpmSpeedMonitorStatusOutput )base.CloneCore();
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
