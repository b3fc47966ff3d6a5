using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.Not.BL;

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

    /// <summary>
    /// Announces the NOT element to the logic editor host: its description goes out on the
    /// new-function-block topic.
    /// </summary>
    [InjectionConstructor]
    public NotModule([ServiceDependency] WorkItem parentWorkItem)
    {
        _workItem = parentWorkItem;
        _workItem.Disposed += WorkItem_Disposed;

        try
        {
            var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfnotFE()));
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
        }
        catch (FileNotFoundException ex)
        {
            MessageBox.Show(ex.Message);
            throw;
        }
    }

    #region private methods

    private void WorkItem_Disposed(object sender, EventArgs e)
    {
        _workItem.Disposed -= WorkItem_Disposed;
    }

    #endregion
}
}
