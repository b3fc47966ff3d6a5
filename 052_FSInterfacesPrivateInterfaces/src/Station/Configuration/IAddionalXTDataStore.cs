/*
 * Loads and saves additional XT data as one string and raises DataChanged as a plain EventHandler.
 */
using System;
using FSInterfaces.V1.Station.Configuration;

namespace FSInterfaces.PrivateInterfaces.Station.Configuration
{
   public interface IAddionalXTDataStore
   {
      string LoadAdditionalXTData();
      void SaveAdditionalXTData( string additionalXTData );
      event EventHandler DataChanged;
   }
}
