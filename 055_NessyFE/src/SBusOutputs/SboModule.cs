namespace NessyFE.SBusOutputs
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;

    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.FE.Interfaces;

	using NessyFE.SBusOutputs.BL;
    using NessyFE.SBusOutputsV2;

    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SboModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <overloads>
        ///		This constructor is designed for dependency injection.
        /// </overloads>
        [InjectionConstructor]
        public SboModule
        (
            [ServiceDependency] WorkItem parentWorkItem
        )
        {
            // save parent WorkItem
            _workItem = parentWorkItem;

            // listen on events
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                // add the new function block description to the event broker
                RaiseNewFunctionBlockDescriptionEvent(new SboFE());

				RaiseNewFunctionBlockDescriptionEvent(new Nfsbov2FE());
			}
            catch (FileNotFoundException e)
            {
                // file not found: show messagebox and rethrow
                MessageBox.Show(e.Message);
                throw;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2208")]
        private void RaiseNewFunctionBlockDescriptionEvent(IFEBase fe)
        {
            DataEventArgs<IFunctionBlockDescription> data =
                new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(fe));
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, data, _workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)		
        {                                                                        
            _workItem.Disposed -= WorkItem_Disposed;
        }
     }
}
