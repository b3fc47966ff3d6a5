using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.CodeDom.Compiler;

namespace NessyFE.MotionValidToBool8Converter
{
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class MV2OModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        void WorkItemDisposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= new EventHandler(WorkItemDisposed);
        }
    }
}
