using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;

using NessyFE.SBusInputs.BL;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace NessyFE.SBusInputs
{
  [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class SbiModule : ModuleInit
  {
    private readonly WorkItem _workItem;

    [InjectionConstructor]
    public SbiModule([ServiceDependency] WorkItem parentWorkItem)
    {
      _workItem = parentWorkItem;
      _workItem.Disposed += new EventHandler(WorkItem_Disposed);

      try
      {
        DataEventArgs<IFunctionBlockDescription> eventArgObject = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfsbiFE()));
        _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this,
          eventArgObject, _workItem,
          PublicationScope.Global);
      }
      catch (FileNotFoundException ex)
      {
        MessageBox.Show(ex.Message);
        throw;
      }
    }

    private void WorkItem_Disposed(object sender, EventArgs e)
    {
      _workItem.Disposed -= new EventHandler(WorkItem_Disposed);
    }
  }
}
