/*
 * Builds the speed limit transition row of the stationary machine report. GetReportParameter
 * creates a speed limit transitions business object and a motion parameter adapter over the
 * element's MotionUI. The adapter's check on whether the selected speed is linear chooses between
 * the linear and rotatory ramp templates. The template is then filled from the business object's
 * base slope and the element's SlopeDeceleration1. Both helpers are disposed before the collection
 * is returned.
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
    internal sealed class SmChapterSpeedLimitTransitions
    {
        private readonly EasyAppStationaryMachineFE _stationaryMachineFE;
        public SmChapterSpeedLimitTransitions(EasyAppStationaryMachineFE stationaryMachineFE)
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

            using (var speedLimitTransitionsBl = new SmSpeedLimitTransitionsBL(_stationaryMachineFE))
            {
                using (var adapter = new MotionUiParameterAdapter(_stationaryMachineFE.MotionUI, _stationaryMachineFE.MotionUI))
                {
                    // The row label is built by formatting the deceleration report text with the
                    // literal "0-0" as its only argument.
                    var slopeDecelerationReportName = StringHelper.SafeFormat(strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsDecelerationReport, "0-0");
                    string slopeDecelerationReportValue;
                    // Both branches pass the same arguments, namely the base slope value, its unit
                    // label and the deceleration. They differ only in the template text.
                    if (adapter.IsSpeedLinear(adapter.SelectedSpeed))
                    {
                        slopeDecelerationReportValue = StringHelper.SafeFormat(reportValueLinearRamp, speedLimitTransitionsBl.BaseSlopeValue1.Value, speedLimitTransitionsBl.BaseSlopeValue1.Label, _stationaryMachineFE.Parameters.SlopeDeceleration1.Value);
                    }
                    else
                    {
                        slopeDecelerationReportValue = StringHelper.SafeFormat(reportValueRotatoryRamp, speedLimitTransitionsBl.BaseSlopeValue1.Value, speedLimitTransitionsBl.BaseSlopeValue1.Label, _stationaryMachineFE.Parameters.SlopeDeceleration1.Value);
                    }

                    // A base slope of exactly zero overrides the ramp text with the inactive text,
                    // formatted with 0. For example, a base slope of 0.0 reports inactive, while
                    // 0.5 keeps the ramp text.
                    if (speedLimitTransitionsBl.BaseSlopeValue1.Value.Equals(0.0d) == true)
                    {
                        slopeDecelerationReportValue = StringHelper.SafeFormat(generalStrings.cl0DorrerenFunctionElementsGeneralReportInactive, 0);;
                    }

                    nvc.Add(slopeDecelerationReportName, slopeDecelerationReportValue);
                }
            }
            return nvc;
        }
    }
}
