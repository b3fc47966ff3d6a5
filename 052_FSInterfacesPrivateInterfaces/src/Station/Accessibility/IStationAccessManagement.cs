/*
 * Extends access management with permission queries for disconnecting an element or removing a
 * module, each taking a tryToLogin flag, plus download, verify and export flags.
 */
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1_6_3.Accessibility;

namespace FSInterfaces.PrivateInterfaces.Station.Accessibility
{
   public interface IStationAccessManagement : IAccessManagement
   {
      bool CanDisconnectElement( IElement element, bool tryToLogin );
      bool CanRemoveModule( IModule module, bool tryToLogin );
      bool IsDownloadAllowed { get; }
      bool IsVerifyAllowed { get; }
      bool IsExportAllowed { get; }
   }
}
