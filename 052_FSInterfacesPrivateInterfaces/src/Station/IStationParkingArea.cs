/*
 * Holds parked elements that are added and removed as lists, with Contains for lookup and separate
 * events for content changes and for changes of IsEmpty.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;

namespace FSInterfaces.PrivateInterfaces.Station
{
   public interface IStationParkingArea
   {
      bool IsEmpty { get; }
      event EventHandler IsEmptyChanged;
      IEnumerable<IElement> Elements { get; }
      bool Contains( IElement element );
      event EventHandler ElementsChanged;

      void Add( IList<IElement> elements );
      void Remove( IList<IElement> elements );
   }
}
