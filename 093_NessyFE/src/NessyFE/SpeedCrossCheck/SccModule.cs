using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedCrossCheckV2;

namespace NessyFE.SpeedCrossCheck
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SccModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces both speed cross checks of this assembly, V1 and V2, on the new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public SccModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var topic = _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription];
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new SccFE())), _workItem, PublicationScope.Global);
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescriptionV2(new Nfsccv2FE())), _workItem, PublicationScope.Global);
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
