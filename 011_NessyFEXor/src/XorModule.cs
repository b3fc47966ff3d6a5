namespace NessyFE.Xor
{
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Practices.ObjectBuilder;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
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

        [InjectionConstructor]
        public XorModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfxorFE()));
                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(object sender, System.EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
