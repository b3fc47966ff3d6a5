using System;
using System.IO;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.SafeStop.BL.V1;
using NessyFE.SafeStop.BL.V2;
using NessyFE.SafeStopV2;

namespace NessyFE.SafeStop
{
	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SSModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces the safe stop V1 and V2 to the logic editor host: each description goes out on the
        /// new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public SSModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                RaiseNewFunctionBlockDescriptionEvent(new FunctionBlockDescription(new SSFE()));
                RaiseNewFunctionBlockDescriptionEvent(new FunctionBlockDescriptionV2(new Nfssv2FE()));
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void RaiseNewFunctionBlockDescriptionEvent(IFunctionBlockDescription description)
        {
            var args = new DataEventArgs<IFunctionBlockDescription>(description);
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Event-method which unregisters the event-handler after calling it
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void WorkItem_Disposed(Object sender, EventArgs e)
        {
            _workItem.Disposed -= new EventHandler(WorkItem_Disposed);
        }
    }
}
