/*
 * Builds the speed monitoring rows of the stationary machine report: standstill speed, standstill
 * position window, reduced speed and maximum speed limit. A speed monitoring business object is
 * created over the stored element with null as its second argument. Values and unit labels are
 * read from it before it is disposed at the end of the using block.
 */
using System.Collections.Specialized;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Properties;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.Properties;
using Norvatec.Nessy.Misc.Utils;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterSpeedMonitoring
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterSpeedMonitoring(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var generalStrings = FeResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            using (var speedMonBl = new SmSpeedMonitoringBL(_stationaryMachineFE, null))
            {
                var standstillSpeedValue = string.Format("{0} {1}", speedMonBl.StandstillSpeed.Value, speedMonBl.StandstillSpeed.Label);
                nvc.Add(strings.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillSpeedParameter, standstillSpeedValue);

                // The position window row shows value and unit only when WithStandstillPosWindow
                // is true. Otherwise it shows the inactive text formatted with 0, so this row is
                // present in both cases.
                var standstillPosWindow = speedMonBl.WithStandstillPosWindow.Value
                    ? string.Format("{0} {1}", speedMonBl.StandstillPosWindow.Value, speedMonBl.StandstillPosWindow.Label)
                    : StringHelper.SafeFormat(generalStrings.cl0DorrerenFunctionElementsGeneralReportInactive, 0);
                nvc.Add(strings.cl0EasyApp_StationaryMachine_SpeedMonitoringStandstillPositionWindowParam, standstillPosWindow);

                // Each speed row is the value, a space, and the unit label taken from the same
                // business property.
                var reducedSpeedValue = string.Format("{0} {1}", speedMonBl.ReducedSpeed2.Value, speedMonBl.ReducedSpeed2.Label);
                nvc.Add(strings.cl0EasyApp_StationaryMachine_SpeedMonitoringReducedSpeedParameterReport, reducedSpeedValue);

                var maxReducedSpeedValue = string.Format("{0} {1}", speedMonBl.MaxSpeedLimit.Value, speedMonBl.MaxSpeedLimit.Label);
                nvc.Add(strings.cl0EasyApp_StationaryMachine_SpeedMonitoringMaxReducedSpeedParameterReport, maxReducedSpeedValue);
            }

            return nvc;
        }

    }
}
