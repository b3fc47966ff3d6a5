/*
 * Holds a list of function block descriptions that starts empty. Only the list reference is fixed,
 * so callers can add and remove entries. ToString shows the count, for example "3 fbs".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditorHost
{
  /// <summary>
  /// New NESSY FB provider
  /// </summary>
  internal sealed class NessyFBProvider
  {
    #region ctor

    public NessyFBProvider()
    {
      FBs = new List<IFunctionBlockDescription>();
    }
    #endregion

    public IList<IFunctionBlockDescription> FBs { get; private set; }


    public override string ToString()
    {
      return string.Format("{0} fbs", FBs.Count);
    }
  }
}
