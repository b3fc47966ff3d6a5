namespace NessyFE.BasicEncoder
{
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using NessyFE.BasicEncoder.BL;
    using Dorreren.FE.Interfaces;
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;

    /// <summary>
    ///		Module initializer.
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BEModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        ///		Constructs a new instance of the <see cref="BEModule"/> class.
        /// </summary>
        /// <param name="parentWorkItem">Parent work item.</param>
        [InjectionConstructor]
        public BEModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;
            try
            {
                RaiseNewFunctionBlockDescriptionEvent(new BEFE());
                RaiseNewFunctionBlockDescriptionEvent(new NessyFE.BasicEncoderV2.Nfbev2FE());
            }
            catch (System.IO.FileNotFoundException e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
        }

        private void RaiseNewFunctionBlockDescriptionEvent(IFEBase fe)
        {
            DataEventArgs<IFunctionBlockDescription> data = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(fe));
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, data, _workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
