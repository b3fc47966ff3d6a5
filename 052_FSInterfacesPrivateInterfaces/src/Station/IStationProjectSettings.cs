/*
 * Records a note text together with a user string supplied by the caller.
 */
namespace FSInterfaces.PrivateInterfaces.Station
{
   public interface IStationProjectSettings
   {
      void AddNote( string note, string user );
   }
}
