using System;
using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI;

namespace NessyFE.Edm
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class EdmModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
