namespace NessyFE.Xor
{
    using Microsoft.Practices.ObjectBuilder;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using NessyFE.Xor.ViewModels;
    using NessyFE.Xor.Outputs;
    using NessyFE.Xor.Inputs;

    using lib.ResourceManagement;
    using Dorreren.FE.Common.FE;
    using NessyFE.Xor.BL;

    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class XorModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(object sender, System.EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
