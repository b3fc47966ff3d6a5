/*
 * Station-side FlexiLoop services: building an edit command for an element, a clicked sub-element,
 * a dialog mode and a loop address string; creating elements by integer type ID with or without a
 * given short connect ID; deriving a sub-element's int connect ID from the element ID and index;
 * renaming a FlexiLoop element's tag; and reading or adding element templates, including temporary
 * ones built from endpoint info.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.ConnectableModule;
using FSInterfaces.V1_6_1.Station.Element;

namespace FSInterfaces.PrivateInterfaces.Station.FlexiLoop
{
   public interface IFlexiLoopStation
   {
      ICommand CreateEditElementCommand( IElement elem, ISubElement clickedSubElement, ConfigDialogMode mode, string flexiLoopAddress );
      IElement CreateElement( int typeId );
      IElement CreateElementWithConnectID( int typeId, short elementConnectID );
      int GetSubElementConnectID( short elementConnectID, int subElementIndex );
      void UpdateFlexiLoopElementTagName( IElement flexiLoopElement, string newTagName );
      IElement GetElementTemplate( int typeId );
      IElement CreateTemporaryElementTemplate( int typeId, string tagName, IList<ConnectionEndpointInfo> endpointInfos );
      void AddTemporaryElementTemplate( IElement element );
   }
}
