using System;
using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Dorreren.LogicEditor.Common;
using ResourceMgr=lib.ResourceManagement;

namespace NessyFE.PlausiPulseMonitor
{
  [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
  public class PpmModule : ModuleInit
  {
    readonly WorkItem _workItem;
      
    private void WorkItem_Disposed(object sender, EventArgs e)
    {
      _workItem.Disposed -= WorkItem_Disposed;
    }
  }
}
