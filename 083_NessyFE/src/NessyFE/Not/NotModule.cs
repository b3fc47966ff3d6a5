using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using System.CodeDom.Compiler;

namespace NessyFE.Not
{
/// <summary>
/// Definition of Not functionelement module 
/// </summary>
[GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]

public class NotModule : ModuleInit
{
    /// <summary>
    /// Workitem of the module
    /// </summary>
    readonly WorkItem _workItem;

    #region private methods

    private void WorkItem_Disposed(object sender, EventArgs e)
    {
        _workItem.Disposed -= WorkItem_Disposed;
    }

    #endregion
}
}
