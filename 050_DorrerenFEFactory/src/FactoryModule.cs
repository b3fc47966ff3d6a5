/*
 * Registers a CompositeUI module once, in the root work item, as the service that builds
 * function-element description objects, so later callers can resolve it and ask for descriptions.
 * FunctionBlockDescription wraps an IFEBase. It fixes the version and function id when it is built
 * and refreshes the name fields each time the block info is read. FunctionElementRi reports no
 * block info. Both description types build report snippets with the base class default.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Factory
{
  public class FactoryModule : ModuleInit, IFunctionElementFactoryProvider
  {
    private readonly WorkItem _rootWorkItem;

    [InjectionConstructor]
    public FactoryModule([ServiceDependency] WorkItem parentWorkItem)
    {
      // Registers with the root work item, not the injected one, so one provider is shared
      // app-wide; the Contains check keeps the first registered instance if another module is
      // constructed.
      _rootWorkItem = parentWorkItem.RootWorkItem;
      if (!_rootWorkItem.Services.Contains<IFunctionElementFactoryProvider>())
      {
        _rootWorkItem.Services.Add<IFunctionElementFactoryProvider>(this);
      }
    }

    public IFunctionElementRI CreateFunctionElementRi()
    {
        return new FunctionElementRi();      
    }

    public IFunctionBlockDescription CreateFunctionBlockDescription(object feBase)
    {
      // Any argument that isn't an IFEBase, null included, gives null rather than an exception.
      return !(feBase is IFEBase) ? null : new FunctionBlockDescription(feBase as IFEBase);
    }
  }

  public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
  {
    private readonly IFunctionBlockInfo _fbInfo;

    public FunctionBlockDescription(IFEBase feBase)
    {
      FunctionElement = feBase;
      _fbInfo = new FunctionBlockInfo
      {
        Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor, FunctionElement.Version.Build),
        SFB_ID = FunctionElement.FunctionId,

        FaultPresent = false,
        OptionalTreeOrderNumber = 0
      };
    }

    #region Overrides of FunctionElementDescriptionBase

    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        // Name fields are re-read from the element on every get, so a rename shows up, while
        // revision and ID stay as captured in the constructor.
        _fbInfo.Name = FunctionElement.Name;
        _fbInfo.SubName = FunctionElement.Name;
        _fbInfo.Type = "Pre/Post Fe List";
        
        return _fbInfo;
      }
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      return GetDefaultReportSnippet(functionBlock);
    }

    #endregion
  }

  internal class FunctionElementRi : FunctionElementDescriptionBase
  {
     
    #region Overrides of FunctionElementDescriptionBase

    public override IFunctionBlockInfo FunctionBlockInfo
    {
      // Callers must handle null here.
      get { return null; }
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      return GetDefaultReportSnippet(functionBlock);
    }

    #endregion
  }
}
