namespace NessyFE.SbusLocalInputs
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using NessyFE.SbusLocalInputs.BL;
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Pseudo code:
    /// Standard Template Module.
    /// </summary>
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SbusLocalInputsModule : ModuleInit
    {
        private readonly WorkItem _workItem;
        
        [InjectionConstructor]
        public SbusLocalInputsModule([ServiceDependency] WorkItem parentWorkItem)
        {
            this._workItem = parentWorkItem;

            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                // Create the info objekt for this FE class.
                // In this case no individual module specific settings are applied,
                // but they could be manipulated in configuration after creation here

                var eventArgs = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfsliFE()));
                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, eventArgs, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
