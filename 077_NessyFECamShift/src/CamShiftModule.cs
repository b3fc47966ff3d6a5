using System;

using Microsoft.Practices.CompositeUI;
using System.CodeDom.Compiler;

namespace NessyFE.CamShift
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class CamShiftModule : ModuleInit
    {
        #region Fields

        private readonly WorkItem _workItem;

        #endregion

        #region Dispose

        void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }

        #endregion
    }
}
