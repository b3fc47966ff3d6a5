/*
 * Event data for a user disconnecting an element from a module. As a CancelEventArgs it lets a
 * handler set Cancel to true to ask that the disconnection not go ahead.
 */
using System.ComponentModel;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_5_0.Station.Element
{
  public class UserDisconnectsAnElementEventArgs : CancelEventArgs
  {
    public UserDisconnectsAnElementEventArgs(IConnectableModule module, IElement element)
    {
      this.Module = module;
      this.Element = element;
    }

    public IConnectableModule Module { get; private set; }

    public IElement Element { get; private set; }

    public override string ToString()
    {
      // Needs Element and its UIInfo set; the module is shown through its own ToString.
      return string.Format("{0} => {1}", this.Element.UIInfo.Title, this.Module);
    }
  }
} // namespace
