/*
 * Groups element import records under the module they target. The element list is created in the
 * constructor and has a private setter, so only its contents change.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1_5_0.Station.Configuration
{
  public class ModuleImportInfo
  {
    public ModuleImportInfo()
    {
      Elements = new List<ElementImportInfo>();
    }

    public IModule TargetModule { get; set; }

    public List<ElementImportInfo> Elements { get; private set; }

    public override string ToString()
    {
      return string.Format("Import {0} elements to module {1}", Elements.Count, TargetModule);
    }
  }
} // namespace
