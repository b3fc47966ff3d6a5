using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.PlausiPulseMonitor.BL;
using ResourceMgr=lib.ResourceManagement;

namespace NessyFE.PlausiPulseMonitor
{
  [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class PpmModule : ModuleInit
  {
    readonly WorkItem _workItem;

    [InjectionConstructor]
    public PpmModule([ServiceDependency] WorkItem parentWorkItem)
    {
      _workItem = parentWorkItem;
      _workItem.Disposed += WorkItem_Disposed;

      try
      {
        var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfppmFE()));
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
