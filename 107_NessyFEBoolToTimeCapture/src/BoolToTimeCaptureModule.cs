namespace NessyFE.BoolToTimeCapture
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;

    using Microsoft.Practices.CompositeUI;

    using Dorreren.FE.TypedObjects;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BoolToTimeCaptureModule : ModuleInit
    {
        #region Methods

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }

        #endregion Methods

        #region Fields

        private readonly WorkItem _workItem;

        #endregion Fields
    }
}
