/*
 * Adds head-module members to set the application name, ask whether bits from a module and source
 * type are supported in logic, and get a plug device ID.
 */
using FSInterfaces.V1.Module.Configuration;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;

namespace FSInterfaces.PrivateInterfaces.Module.Head
{
   public interface IHeadModule2 : IHeadModule
   {
      void SetApplicationName( string applicationName );
      bool SupportsBitsInLogic( IModule originatingModule, SourceType sourceType );
      string GetSystemPlugDeviceID();
   }
}
