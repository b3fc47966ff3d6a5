/*
 * Builds the stop ramp row of the stationary machine report in the same way as the speed limit
 * transition chapter, but uses the stop ramps business object and StopRampsDeceleration1.
 * GetReportParameter creates the business object and a motion parameter adapter over MotionUI. The
 * adapter's linearity check picks the linear or rotatory ramp template, and the method returns one
 * label and value pair.
 */
using System;
using System.Collections.Specialized;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Properties;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.Properties;
using Dorreren.FE.Common.BL;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;


namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.Report
{
    internal sealed class SmChapterStopRamps
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterStopRamps(EasyAppStationaryMachineFE stationaryMachineFE)
        {
            _stationaryMachineFE = stationaryMachineFE;
        }

        public NameValueCollection GetReportParameter()
        {
            var generalStrings = FeResourcePackage.Resources.Strings;
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var nvc = new NameValueCollection();

            var reportValueLinearRamp = generalStrings.cl0DorrerenFunctionElementsGeneralReportRampLinearValue;
            var reportValueRotatoryRamp = generalStrings.cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue;

            using (var stopRampsBl = new SmStopRampsBL(_stationaryMachineFE))
            {
                using (var adapter = new MotionUiParameterAdapter(_stationaryMachineFE.MotionUI, _stationaryMachineFE.MotionUI))
                {
                    // The label is the stop ramps deceleration text formatted with the literal
                    // "0-0".
                    var stopRampsDecelerationReportName = StringHelper.SafeFormat(strings.cl0EasyApp_StationaryMachine_StopRampsRampDecelerationReport, "0-0");

                    string stopRampsDecelerationReportValue;
                    // Both branches pass the base slope value, its unit label and the stop ramp
                    // deceleration; only the template differs.
                    if (adapter.IsSpeedLinear(adapter.SelectedSpeed))
                    {
                        stopRampsDecelerationReportValue = StringHelper.SafeFormat(reportValueLinearRamp, stopRampsBl.BaseSlopeValue1.Value, stopRampsBl.BaseSlopeValue1.Label, _stationaryMachineFE.Parameters.StopRampsDeceleration1.Value);
                    }
                    else
                    {
                        stopRampsDecelerationReportValue = StringHelper.SafeFormat(reportValueRotatoryRamp, stopRampsBl.BaseSlopeValue1.Value, stopRampsBl.BaseSlopeValue1.Label, _stationaryMachineFE.Parameters.StopRampsDeceleration1.Value);
                    }

                    // A base slope of exactly zero replaces the ramp text with the inactive text
                    // formatted with 0. A base slope of 2.5 keeps the ramp text.
                    if (stopRampsBl.BaseSlopeValue1.Value.Equals(0.0d) == true)
                    {
                        stopRampsDecelerationReportValue = StringHelper.SafeFormat(generalStrings.cl0DorrerenFunctionElementsGeneralReportInactive, 0);;
                    }
                    nvc.Add(stopRampsDecelerationReportName, stopRampsDecelerationReportValue);
                    

                    // Returning inside both using blocks still disposes the adapter and then the
                    // business object before the caller receives the collection.
                    return nvc;
                }
            }
        }
    }
}
