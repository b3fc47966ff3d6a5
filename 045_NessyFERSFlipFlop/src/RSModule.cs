using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using NessyFE.RSFlipFlop.Factory;
using NessyFETypes.Bool8Type;
using NessyFE.RSFlipFlop.ViewModels;
using NessyFE.RSFlipFlop.BL;
using NessyFE.RSFlipFlop.View;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;


namespace NessyFE.RSFlipFlop
{
    /// <summary>
    /// Manages the initial bootstrap sequence for NessyFE.RSFlipFlop
    /// </summary>
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class RSModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public RSModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfrsFE()));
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
