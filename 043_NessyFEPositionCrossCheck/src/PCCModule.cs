namespace NessyFE.PositionCrossCheck
{
    using System;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.BL.DataModel;
    using System.CodeDom.Compiler;
    using Microsoft.Practices.CompositeUI;
    using NessyFE.PositionCrossCheck.Metadata;
    using PositionCrossCheck.ViewModel;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.ViewModel.Tree;
    using NessyFE.PositionCrossCheck.Parameters;
    
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class PCCModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        ///  Workaround to ensure the proper clean-up of the bridge object.
        /// This is needed to free the memory consumed by the workitem and
        /// the services present in that workitem.
        /// </summary>
        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
