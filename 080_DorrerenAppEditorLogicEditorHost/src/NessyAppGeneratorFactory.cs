/*
 * Supplies logic-editor app generators for the CAB work item injected at construction. Create
 * builds an NYLogicEditorHostBL from that work item and the supported app names; the external FE
 * provider argument is not passed on.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.LogicEditor.Interfaces;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditorHost
{
  public sealed class NessyAppGeneratorFactory : IDorrerenAppGeneratorFactory
  {
    private readonly WorkItem _workItem;

    [InjectionConstructor]
    public NessyAppGeneratorFactory([ServiceDependency] WorkItem workItem)
    {
      _workItem = workItem;
    }

    #region IDorrerenAppGeneratorFactory Member

    public IDorrerenAppGenerator Create(IExternalFEProvider externalFEProvider, IList<string> supportedEasyApps)
    {
      return new NYLogicEditorHostBL(_workItem, supportedEasyApps);
    }

    #endregion
  }
}
