namespace NessyFE.PositionByReference
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Microsoft.Practices.ObjectBuilder;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using NessyFE.PositionByReference.BL;

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class PbrModule : ModuleInit
    {
        /// <summary>
        /// Announces the position by reference to the logic editor host, once plain and once with position
        /// restore (sub-ID 1): each description goes out on the new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public PbrModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                InstallFE(false);
                InstallFE(true);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void InstallFE(bool withPositionRestore)
        {
            var nfpbrFE = new NfpbrFE();
            var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(nfpbrFE, withPositionRestore));
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
        private readonly WorkItem _workItem;
    }
}
