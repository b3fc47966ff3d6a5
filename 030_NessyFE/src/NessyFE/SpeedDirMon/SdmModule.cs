using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using NessyFE.SpeedDirMon.BL.V1;
using NessyFE.SpeedDirMon.BL.V2;
using NessyFE.SpeedDirMonV2;

namespace NessyFE.SpeedDirMon
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SdmModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces the speed and direction monitor, V1 and V2, to the logic editor host: their
        /// descriptions go out on the new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public SdmModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                Announce(new FunctionBlockDescription(new SdmFE()));
                Announce(new FunctionBlockDescriptionV2(new Nfsdmv2FE()));
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void Announce(IFunctionBlockDescription description)
        {
            var args = new DataEventArgs<IFunctionBlockDescription>(description);
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
