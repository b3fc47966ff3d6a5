/*
 * Selects a data recorder control view version; by implicit numbering V1 is 0 and Newest is 1.
 */
namespace FSInterfaces.PrivateInterfaces.Station.Settings
{
   public enum DataRecorderControlViewVersion
   {
      V1,
      Newest      
   }
}
