/*
 * Cancelable event data for a user moving a sub-element from one connection endpoint to another.
 * It holds the old endpoint, the new endpoint and the sub-element, all fixed by the constructor.
 */
using System.ComponentModel;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_5_0.Station.Element
{
  public class UserMovesAnElementEventArgs : CancelEventArgs
  {
    public UserMovesAnElementEventArgs(ConnectionEndpoint oldEndpoint, ConnectionEndpoint newEndpoint, ISubElement subElement)
    {
      OldEndpoint = oldEndpoint;
      NewEndpoint = newEndpoint;
      SubElement = subElement;
    }

    public ConnectionEndpoint OldEndpoint { get; private set; }

    public ConnectionEndpoint NewEndpoint { get; private set; }

    public ISubElement SubElement { get; private set; }

    public override string ToString()
    {
      // Formats as "title: old => new" and reads SubElement.UIInfo and both endpoints' Title, so
      // none of these may be null.
      return string.Format(@"{0}: {1} => {2}", SubElement.UIInfo.Title, OldEndpoint.Title, NewEndpoint.Title);
    }
  }
} // namespace
