/*
 * Wraps another IExternalFEProvider so callers can use it even when none was given. Each member
 * forwards to the wrapped provider. With a null one, the create and description calls return null
 * and the four sequences return empty. Results from a present provider pass through unfiltered.
 */
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.LogicEditor.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditorHost
{
  internal sealed class NessyExternalFEProvider : IExternalFEProvider
  {
    private readonly IExternalFEProvider _externalFEProvider;

    /// <summary>
    /// Null is accepted and kept; it is checked on every call rather than once.
    /// </summary>
    public NessyExternalFEProvider(IExternalFEProvider externalFEProvider)
    {
      _externalFEProvider = externalFEProvider;
    }

    public object CreatePreFE(ushort functionId, byte majorVersion, byte minorVersion)
    {
      if (_externalFEProvider == null)
        return null;
      else
        return _externalFEProvider.CreatePreFE(functionId, majorVersion, minorVersion);
    }

    public object CreatePostFE(ushort functionId, byte majorVersion, byte minorVersion)
    {
      if (_externalFEProvider == null)
        return null;
      else
        return _externalFEProvider.CreatePostFE(functionId, majorVersion, minorVersion);
    }

    public object GetFBDescription(object fe)
    {
      if (_externalFEProvider == null)
        return null;
      else
        return _externalFEProvider.GetFBDescription(fe);
    }

    /// <summary>
    /// An empty sequence, not null, is returned when nothing is wrapped, so callers can enumerate
    /// without a check. The wrapped provider's own result passes through unchanged.
    /// </summary>
    public IEnumerable<object> AllPreFEs
    {
      get
      {
        if (_externalFEProvider == null)
          return Enumerable.Empty<object>();
        else
          return _externalFEProvider.AllPreFEs;
      }
    }

    public IEnumerable<object> PreFEs
    {
      get
      {
        if (_externalFEProvider == null)
          return Enumerable.Empty<object>();
        else
          return _externalFEProvider.PreFEs;
      }
    }

    public IEnumerable<object> AllPostFEs
    {
      get
      {
        if (_externalFEProvider == null)
          return Enumerable.Empty<object>();
        else
          return _externalFEProvider.AllPostFEs;
      }
    }

    public IEnumerable<object> PostFEs
    {
      get
      {
       if (_externalFEProvider == null)
          return Enumerable.Empty<object>();
        else
        return _externalFEProvider.PostFEs;
      }
    }
  }
}
