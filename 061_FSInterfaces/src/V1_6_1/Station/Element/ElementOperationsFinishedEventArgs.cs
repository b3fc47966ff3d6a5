/*
 * Event data that gathers several element operations into one event, plus three operation types:
 * connecting an element to a module, disconnecting it, and moving a sub-element between endpoints.
 * Operations are kept as plain objects in the order they were added, and the typed views filter
 * that single list by class. The connect and disconnect operations copy their
 * endpoint-to-sub-element pairs and offer lookups in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ConnectableModule;

namespace FSInterfaces.V1_6_1.Station.Element
{
  /// <summary>
  /// Container for one or more ElementChangeOperations
  /// Needed to combine two operations, e.g., first remove the element from a 
  /// DISCONNECTED module and then connect it to another CONNECTED module. 
  /// Not allowed to send two events because the receivers expects that DELETED follows CONNECTED/DISCONNECTED
  /// </summary>
  public class ElementOperationsFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// Typed as object so any operation can be added, but only the three classes below appear in
    /// the filtered properties.
    /// </summary>
    private readonly List<object> _operations = new List<object>();

    public IEnumerable<object> Operations
    {
      get { return _operations; }
    }

    public IEnumerable<ElementConnectedOperation> ConnectedElements
    {
      get
      {
        // OfType is lazy: each enumeration rescans the list in insertion order, includes
        // subclasses, and silently skips objects of any other type.
        return _operations.OfType<ElementConnectedOperation>();
      }
    }

    public IEnumerable<ElementDisconnectedOperation> DisconnectedElements
    {
      get
      {
        return _operations.OfType<ElementDisconnectedOperation>();
      }
    }

    public IEnumerable<SubElementMovedOperation> MovedSubElements
    {
      get
      {
        return _operations.OfType<SubElementMovedOperation>();
      }
    }

    public void Add(object operation)
    {
      // Null is rejected but duplicates are not, so adding the same operation twice makes it
      // appear twice in every view.
      if (operation == null)
      {
        throw new ArgumentNullException("operation");
      }

      _operations.Add(operation);
    }

    public override string ToString()
    {
      return string.Format("{0} operations", _operations.Count);
    }
  }

  public class ElementConnectedOperation
  {
    private readonly List<KeyValuePair<ConnectionEndpoint, ISubElement>> _connectMappings;

    public ElementConnectedOperation(IConnectableModule module, IElement element, IEnumerable<KeyValuePair<ConnectionEndpoint, ISubElement>> connectMappings)
    {
      this.Module = module;
      this.Element = element;
      // ToList copies the pairs once, so later changes to the caller's sequence don't affect
      // lookups; a null sequence makes ToList throw ArgumentNullException.
      _connectMappings = connectMappings.ToList();
    }

    public IConnectableModule Module { get; private set; }

    public IElement Element { get; private set; }
    public ConnectionEndpoint GetEndpoint(ISubElement subElement)
    {
      // Matches by reference, not Equals, and the first matching pair wins. With no match,
      // FirstOrDefault yields a default pair whose Key is default(ConnectionEndpoint).
      return _connectMappings.FirstOrDefault(m => ReferenceEquals(m.Value, subElement)).Key;
    }

    public ISubElement GetSubElement(ConnectionEndpoint endpoint)
    {
      // Uses == on ConnectionEndpoint and takes the first match; with none, the result is null
      // because the default pair's Value is a null interface reference.
      return _connectMappings.FirstOrDefault(m => m.Key == endpoint).Value;
    }

    public override string ToString()
    {
      return string.Format("{0} => {1}", this.Element.UIInfo.Title, this.Module);
    }
  }

  public class ElementDisconnectedOperation
  {
    private readonly List<KeyValuePair<ConnectionEndpoint, ISubElement>> _connectMappings;

    public ElementDisconnectedOperation(IConnectableModule module, IElement element, IEnumerable<KeyValuePair<ConnectionEndpoint, ISubElement>> connectMappings)
    {
      this.Module = module;
      this.Element = element;
      // Uses the same copy-then-look-up scheme as ElementConnectedOperation, with the same
      // matching rules.
      _connectMappings = connectMappings.ToList();
    }

    public IConnectableModule Module { get; private set; }

    public IElement Element { get; private set; }
    public ConnectionEndpoint GetEndpoint(ISubElement subElement)
    {
      return _connectMappings.FirstOrDefault(m => ReferenceEquals(m.Value, subElement)).Key;
    }

    public ISubElement GetSubElement(ConnectionEndpoint endpoint)
    {
      return _connectMappings.FirstOrDefault(m => m.Key == endpoint).Value;
    }

    public override string ToString()
    {
      return string.Format("{0} => {1}", this.Element.UIInfo.Title, this.Module);
    }
  }

  public class SubElementMovedOperation
  {
    public SubElementMovedOperation(ConnectionEndpoint oldEndpoint, ConnectionEndpoint newEndpoint, ISubElement subElement)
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
      // Reads SubElement.UIInfo and both endpoints' Title, so none of these may be null.
      return string.Format(@"{0}: {1} => {2}", SubElement.UIInfo.Title, OldEndpoint.Title, NewEndpoint.Title);
    }
  }
} // namespace
