/*
 * Builds the stop-ramps footer from up to three kinds of lines: an optional line naming the
 * ramp-selection inputs, one configuration line per configured ramp (up to four), and warning or
 * error lines from plausibility checks placed on top. Ramp values come from the SmStopRampsBL
 * object, while ramp count and expert mode come from the stationary machine FE. The constructor
 * subscribes to two BL property-change events and Dispose removes them. Each change calls the base
 * UpdateFooter, and GetFooterData rebuilds the whole text from current values; when no text
 * results, the footer carries no document.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Documents;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using NessyFE.EasyApps.Properties;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
    internal class StopRampsFooter : BaseFooter
    {
        /// <summary>
        /// Supplies per-ramp speed, time and base slope values, their labels, and the validity
        /// flags.
        /// </summary>
        private readonly SmStopRampsBL _stopRampsBL;
        /// <summary>
        /// Supplies the ramp count, expert mode, and the input to the slope plausibility checks.
        /// </summary>
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        public StopRampsFooter(SmStopRampsBL stopRampsBL, EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _stopRampsBL = stopRampsBL;
            _appStationaryMachineFE = appStationaryMachineFE;

            // Only slope count and the first base slope trigger refreshes here. Keep these in sync
            // with the removals in Dispose.
            _stopRampsBL.SlopeCount.PropertyChanged += UpdateStopRampsFooter;
            _stopRampsBL.BaseSlopeValue1.PropertyChanged += UpdateStopRampsFooter;
        }

        /// <summary>
        /// Updates StopRamps Footer.
        /// </summary>
        private void UpdateStopRampsFooter(object sender, PropertyChangedEventArgs args)
        {
            // Sender and arguments are ignored, because the rebuild reads every value fresh.
            UpdateFooter();
        }

        /// <summary>
        /// Returns the footer data containing the current footer for StopRamps AF.
        /// </summary>
        /// <returns>Footer data containing footer.</returns>
        public override ContentFooterData GetFooterData()
        {
            // Expert mode turns an invalid slope configuration from an error into a warning.
            bool expertMode = _appStationaryMachineFE.Parameters.ExpertMode.Value;
            Properties.FE_EasyApps.StringsRP resource = EasyAppsResourcePackage.Resources.Strings;

            ContentFooterType footerType = ContentFooterType.Note;

            string footerInfo = string.Empty;

            // A ramp count of 2 names one selection input, and 3 or more name two. Counts of 0 and
            // 1 add no input line.
            if (_appStationaryMachineFE.Parameters.RampCount.Value == 2)
            {
                footerInfo += $"{StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_StopRampsRampFooterOneSelectedRampInput, FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1))}<LineBreak/>";
            }
            else if (_appStationaryMachineFE.Parameters.RampCount.Value > 2)
            {
                footerInfo += $"{StringHelper.SafeFormat(resource.cl0EasyApp_StationaryMachine_StopRampsRampFooterTwoSelectedRampInputs, FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput1), FlowDocumentFactory.ToParameterFormat(resource.cl0EasyApp_StationaryMachine_StopRampsRampFooterSelectedRampInput2))}<LineBreak/>";
            }

            // Ramp lines follow the input line, and any check messages are later inserted before
            // both.
            footerInfo += GetSlopInfoText();

            // Checks run in the order config, speed-limit transition, steep ramp, and each
            // prepends its line with Insert(0, ...). As a result, the steep-ramp message ends up
            // first and the config message last among them.
            if (!_stopRampsBL.SlopeConfigValid)
            {
                // Severity starts at Note and only rises. Outside expert mode this gives Error and
                // the later checks keep it. In expert mode it gives Warning, and nothing later
                // sets Error, so expert mode caps the footer at Warning.
                footerType = expertMode && footerType != ContentFooterType.Error
                    ? ContentFooterType.Warning
                    : ContentFooterType.Error;

                string message = resource.cl0EasyApp_StationaryMachine_RampPlausiMessage;

                footerInfo = footerInfo.Insert(0, (expertMode
                    ? FlowDocumentFactory.ToParameterWarningFormat(message)
                    : FlowDocumentFactory.ToParameterErrorFormat(message)) + "<LineBreak/>");
            }

            if (PlausiCheckSlopes.AnySpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE))
            {
                // The transition check only warns: it raises Note to Warning and leaves Error
                // unchanged.
                footerType = footerType != ContentFooterType.Error
                    ? ContentFooterType.Warning
                    : ContentFooterType.Error;

                footerInfo = footerInfo.Insert(0,
                    FlowDocumentFactory.ToParameterWarningFormat(
                        resource.cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage) + "<LineBreak/>");
            }

            // Either invalid BL slope values or a too-steep stop ramp produce the same single
            // warning line, not two.
            if (!_stopRampsBL.SlopeValuesValid || PlausiCheckSlopes.AnyStopRampValueToSteep(_appStationaryMachineFE))
            {
                footerType = footerType != ContentFooterType.Error
                        ? ContentFooterType.Warning
                        : ContentFooterType.Error;

                footerInfo = footerInfo.Insert(0,
                    FlowDocumentFactory.ToParameterWarningFormat(
                        resource.cl0EasyApp_StationaryMachine_RampToSteepPlausiMessage) + "<LineBreak/>");
            }


            // The text is empty only when the ramp count is 0 and every check passes. The footer
            // type is then Note and a null document is returned instead of an empty one.
            if (!string.IsNullOrEmpty(footerInfo))
            {
                return new ContentFooterData(footerType,
                                    FlowDocumentFactory.CreateSimpleFlowDocument(
                                        FlowDocumentFactory.CreateParagraphSection(footerInfo)));
            }

            return new ContentFooterData(footerType, null);
        }

        /// <summary>
        /// Clears bindings.
        /// </summary>
        public override void Dispose()
        {
            // Removes the two handlers added in the constructor, so the BL stops calling into a
            // disposed footer.
            _stopRampsBL.SlopeCount.PropertyChanged -= UpdateStopRampsFooter;
            _stopRampsBL.BaseSlopeValue1.PropertyChanged -= UpdateStopRampsFooter;
        }

        /// <summary>
        /// Builds one line per ramp, from ramp 1 up to the smaller of the ramp count and 4. Each
        /// line fills the same format string with the ramp number, a limits string, speed, time and
        /// base slope text. Example: a ramp count of 3 yields lines for ramps 1, 2 and 3 with
        /// limits "0-0", "0-1" and "1-0". A count of 2 yields "0" and "1", a count of 1 yields one
        /// line with an empty limits string, and a count of 0 yields an empty string.
        /// </summary>
        private string GetSlopInfoText()
        {
            string footerInfoText = string.Empty;

            // Read from the FE parameters, not from the BL SlopeCount, even though the BL supplies
            // every other value here.
            ushort slopeCount = _appStationaryMachineFE.Parameters.RampCount.Value;

            if (slopeCount >= 1)
            {
                string limitsValues = string.Empty;
                // The limits string depends on the total ramp count, not just on this ramp: with
                // two ramps it is a single digit, and with more it has two parts.
                if (slopeCount == 2) limitsValues = "0"; else if (slopeCount > 2) limitsValues = "0-0";

                string slopeSpeedText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeSpeed1.Value} {_stopRampsBL.SlopeSpeed1.Label}");
                string slopeTimeText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeTime1.Value} {_stopRampsBL.SlopeTime1.Label}");
                // The base slope is formatted with InvariantCulture, so its decimal separator is
                // always a dot, while speed and time use default interpolation formatting. The
                // value is followed by its label and two localized unit strings.
                string baseSlopeText = $"{_stopRampsBL.BaseSlopeValue1.Value.ToString(CultureInfo.InvariantCulture)} {_stopRampsBL.BaseSlopeValue1.Label} {EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsPer} {EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond}";
                // An invalid base slope gets error formatting inside its line, even in expert
                // mode. This is independent of the footer type set by the checks.
                baseSlopeText = _stopRampsBL.BaseSlopeValue1.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat($"{baseSlopeText}") : FlowDocumentFactory.ToParameterErrorFormat($"{baseSlopeText}");

                footerInfoText += $"{StringHelper.SafeFormat(EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText, 1, limitsValues, slopeSpeedText, slopeTimeText, baseSlopeText)}<LineBreak/>";
            }

            if (slopeCount >= 2)
            {
                string limitsValues = string.Empty;
                // The second ramp gets "1" with two ramps and "0-1" with more.
                if (slopeCount == 2) limitsValues = "1"; else if (slopeCount > 2) limitsValues = "0-1";

                string slopeSpeedText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeSpeed2.Value} {_stopRampsBL.SlopeSpeed2.Label}");
                string slopeTimeText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeTime2.Value} {_stopRampsBL.SlopeTime2.Label}");
                string baseSlopeText = $"{_stopRampsBL.BaseSlopeValue2.Value.ToString(CultureInfo.InvariantCulture)} {_stopRampsBL.BaseSlopeValue2.Label} {EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsPer} {EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond}";
                baseSlopeText = _stopRampsBL.BaseSlopeValue2.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat($"{baseSlopeText}") : FlowDocumentFactory.ToParameterErrorFormat($"{baseSlopeText}");

                footerInfoText += $"{StringHelper.SafeFormat(EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText, 2, limitsValues, slopeSpeedText, slopeTimeText, baseSlopeText)}<LineBreak/>";
            }

            if (slopeCount >= 3)
            {
                string slopeSpeedText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeSpeed3.Value} {_stopRampsBL.SlopeSpeed3.Label}");
                string slopeTimeText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeTime3.Value} {_stopRampsBL.SlopeTime3.Label}");
                string baseSlopeText = $"{_stopRampsBL.BaseSlopeValue3.Value.ToString(CultureInfo.InvariantCulture)} {_stopRampsBL.BaseSlopeValue3.Label} {EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsPer} {EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond}";
                baseSlopeText = _stopRampsBL.BaseSlopeValue3.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat($"{baseSlopeText}") : FlowDocumentFactory.ToParameterErrorFormat($"{baseSlopeText}");

                // Ramps 3 and 4 exist only when the count is at least 3, so their limits strings
                // are fixed at "1-0" and "1-1".
                footerInfoText += $"{StringHelper.SafeFormat(EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText, 3, "1-0", slopeSpeedText, slopeTimeText, baseSlopeText)}<LineBreak/>";
            }

            if (slopeCount >= 4)
            {
                string slopeSpeedText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeSpeed4.Value} {_stopRampsBL.SlopeSpeed4.Label}");
                string slopeTimeText = FlowDocumentFactory.ToParameterFormat($"{_stopRampsBL.SlopeTime4.Value} {_stopRampsBL.SlopeTime4.Label}");
                string baseSlopeText = $"{_stopRampsBL.BaseSlopeValue4.Value.ToString(CultureInfo.InvariantCulture)} {_stopRampsBL.BaseSlopeValue4.Label} {EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsPer} {EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond}";
                baseSlopeText = _stopRampsBL.BaseSlopeValue4.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat($"{baseSlopeText}") : FlowDocumentFactory.ToParameterErrorFormat($"{baseSlopeText}");

                // A ramp count above 4 still yields only four lines.
                footerInfoText += $"{StringHelper.SafeFormat(EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampFooterSlopeConfigText, 4, "1-1", slopeSpeedText, slopeTimeText, baseSlopeText)}<LineBreak/>";
            }

            return footerInfoText;
        }
    }
}
