using Microsoft.Practices.CompositeUI;
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace NessyFE.CamEmulation
{
  /// <summary>
  /// Module class for UI content.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class CamEmulationModule : ModuleInit
  {      
    /// <summary>
    /// Work item of the module.
    /// </summary>
    private readonly WorkItem _workItem;

    /// <summary>
    /// Announces the cam emulation element: its description goes out on the new-function-block topic.
    /// </summary>
    [InjectionConstructor]
    public CamEmulationModule([ServiceDependency] WorkItem parentWorkItem)
    {
      _workItem = parentWorkItem;
      _workItem.Disposed += WorkItem_Disposed;

      try
      {
        var args = new DataEventArgs<IFunctionBlockDescription>(new BL.FunctionBlockDescription(new NfceFE()));
        _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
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
