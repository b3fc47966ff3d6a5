using Microsoft.Practices.CompositeUI;
using System;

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

    private void WorkItem_Disposed(object sender, EventArgs e)
    {
      _workItem.Disposed -= WorkItem_Disposed;
    }
  }
}
