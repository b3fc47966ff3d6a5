/*
 * Declares how a station page is checked and added to a station view, removed, activated and given
 * its UI info.
 */
using FSInterfaces.V1.Station.UI;

namespace FSInterfaces.V1_5_0.Station.UI
{
    public interface IStationPageManager
    {
        bool CanAdd(IStationPage page, StationView stationView);
        void Add(IStationPage page, StationView stationView);
        void Remove(IStationPage page);
        void Activate(IStationPage page);
        void SetUIInfo(IStationPage page, StationPageUIInfo uiInfo);
    }
}
