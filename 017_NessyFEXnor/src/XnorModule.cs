using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI.Services;
using NessyFE.Xnor.View;
using NessyFE.Xnor.ViewModels;
using System;
using NessyFE.Xnor.Factory;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.Xnor.BL;

namespace NessyFE.Xnor
{
    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class XnorModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public XnorModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfxnorFE()));
                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(Object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
