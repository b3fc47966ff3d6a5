/*
 * Runs plausibility checks for a verify with the given options and returns the collected results.
 */
using FSInterfaces.V1.PlausibilityCheck;

namespace FSInterfaces.PrivateInterfaces.Station
{
   public interface IStationPlausibilityCheck
   {
      PlausibilityResultCollection CheckPlausibilitiesForVerify( PlausibilityOptions options );
   }
}
