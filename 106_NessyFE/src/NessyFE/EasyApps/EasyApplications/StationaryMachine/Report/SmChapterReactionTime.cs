/*
 * Produces the single reaction time row of the stationary machine report by reading ReactionTime
 * from the stored function element at call time.
 */
using System.Collections.Specialized;
using Dorreren.FE.Common;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterReactionTime
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterReactionTime(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            // The number is formatted with the current culture and followed by a space and the
            // millisecond unit text, so 10 becomes "10", a space, then the unit.
            var value = string.Format("{0} {1}", _stationaryMachineFE.Parameters.ReactionTime.Value, strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
            nvc.Add(strings.cl0EasyApp_StationaryMachine_ReactionTimeValue, value);

            return nvc;
        }
    }
}
