/*
 * Lists safety system infos, finds one by unsigned product code, and returns a string per product
 * code; onlyExactDeviceIdMatch defaults to false.
 */
using System.Collections.Generic;

namespace FSInterfaces.PrivateInterfaces.SafetySystems
{
   public interface ISafetySystemInfoProvider
   {
      IList<ISafetySystemInfo> GetSafetySystemInfoList();

      ISafetySystemInfo GetSafetySystemInfo( uint productCode );

      string GetCurrentTicket( uint productCode, bool onlyExactDeviceIdMatch = false );
   }
}
