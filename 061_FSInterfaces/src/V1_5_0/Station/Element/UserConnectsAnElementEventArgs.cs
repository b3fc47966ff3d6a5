/*
 * Event data for a user connecting an element to a module. It derives from CancelEventArgs, so a
 * handler can set Cancel to true to ask that the connection not go ahead.
 */
using System.ComponentModel;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_5_0.Station.Element
{
  public class UserConnectsAnElementEventArgs : CancelEventArgs
  {
    public UserConnectsAnElementEventArgs(IConnectableModule module, IElement element)
    {
      this.Module = module;
      this.Element = element;
    }

    public IConnectableModule Module { get; private set; }

    public IElement Element { get; private set; }

    public override string ToString()
    {
      // Reads Element.UIInfo.Title, so Element and its UIInfo must be non-null when this is
      // called.
      return string.Format("{0} => {1}", this.Element.UIInfo.Title, this.Module);
    }
  }
} // namespace
