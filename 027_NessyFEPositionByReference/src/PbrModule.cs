namespace NessyFE.PositionByReference
{
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using NessyFE.PositionByReference.BL;

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class PbrModule : ModuleInit
    {
        private void InstallFE(bool withPositionRestore)
        {
            var nfpbrFE = new NfpbrFE();
            var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(nfpbrFE, withPositionRestore));
            _workItem.EventTopics["GlobalEvents.Nessy.NewFunctionBlockDescription"].Fire(this, args, _workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
        private readonly WorkItem _workItem;
    }
}
