namespace NessyFE.Or
{
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;

    /// <summary>
    /// Class ORModule.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class ORModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(object sender, System.EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
