#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

using NessyFETypes.CoreTypes;

#endregion

namespace NessyFE.SpeedDirPosMon.Outputs
{
    [Category("Outputs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmProfileSpeedEnableIdeIDOutput : GlbUInt8Type, IFEOutput
    {
        private FEOutputImpl _impl;

        public NfsdpmProfileSpeedEnableIdeIDOutput()
        {
            this.Name = "ProfileSpeedEnableIdeID";
            this.Description = "Profile Speed lEnable ID, current max speed limit 0       = invalid 1       = standstill 2..31 = level index";
            this.TypeId = NessyFETypes.CoreTypes.GlbUInt8Type.TypeIdValue;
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
            NfsdpmProfileSpeedEnableIdeIDOutput targetObj = (NfsdpmProfileSpeedEnableIdeIDOutput )base.CloneCore();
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
