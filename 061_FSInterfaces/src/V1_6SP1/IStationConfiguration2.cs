/*
 * Adds to station configuration a callback for an invalid element found during load or upload.
 */
using FSInterfaces.V1.Station.Configuration;

namespace FSInterfaces.V1_6SP1
{
    public interface IStationConfiguration2 : IStationConfiguration
    {
        void OnInvalidElementDetectedDuringLoadOrUpload();
    }
}
