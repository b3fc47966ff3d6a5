namespace NessyFE.PositionCrossCheck
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.FE.Common.BL;
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;
    using PositionCrossCheck.ViewModel;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.Parameters;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class PCCModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces the position cross check to the logic editor host: its description goes out on the
        /// new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public PCCModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NFpccFE()));
                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        ///  Workaround to ensure the proper clean-up of the bridge object.
        /// This is needed to free the memory consumed by the workitem and
        /// the services present in that workitem.
        /// </summary>
        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
