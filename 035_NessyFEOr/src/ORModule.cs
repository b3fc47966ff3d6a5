namespace NessyFE.Or
{
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using NessyFE.Or.BL;

    /// <summary>
    /// Class ORModule.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class ORModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces the OR element to the logic editor host: its description goes out on the
        /// new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public ORModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NforFE()));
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
