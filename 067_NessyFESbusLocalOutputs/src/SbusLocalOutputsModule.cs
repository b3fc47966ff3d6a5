using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
namespace NessyFE.SbusLocalOutputs
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SbusLocalOutputsModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public SbusLocalOutputsModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;
            try
            {
                var e = new DataEventArgs<Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockDescription>( new BL.FunctionBlockDescription(new NfsloFE()));

                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, e, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
        }
        
        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= new EventHandler(WorkItem_Disposed);
        }
    }
}
