/*
 * Builds the footer of the speed limit transitions page. The footer text names the ramp inputs
 * that select the slopes, gives one line per configured slope with its speed, time and base slope,
 * and puts warning or error lines on top. The constructor subscribes to three parameters so that
 * any change to them re-runs the base UpdateFooter, and Dispose removes those same handlers.
 * GetFooterData assembles the text and picks the footer type, calling GetSlopInfoText for the
 * per-slope lines.
 */
namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData
{
    #region Using-Directives

    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Documents;
    using NessyFE.EasyAppStationaryMachine;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
    using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
    using NessyFE.EasyApps.Properties;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.FlowDocuments;
    using Dorreren.FE.Common.FooterData;
    using Dorreren.FE.Types;
    using Norvatec.Nessy.Misc.Utils;

    #endregion

    internal class SpeedLimitTransitionsFooter : BaseFooter
    {
        /// <summary>
        /// Supplies the per-slope speed, time and base slope values and the overall
        /// SlopeConfigValid flag.
        /// </summary>
        private readonly SmSpeedLimitTransitionsBL _limitTransitionsBL;
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        public SpeedLimitTransitionsFooter(SmSpeedLimitTransitionsBL limitTransitionsBL, EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _limitTransitionsBL = limitTransitionsBL;
            _appStationaryMachineFE = appStationaryMachineFE;
            // Only changes to these three properties trigger a refresh; other values read by
            // GetFooterData are picked up at the next refresh.
            _limitTransitionsBL.SlopeCount.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
            _limitTransitionsBL.BaseSlopeValue1.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
            _appStationaryMachineFE.Parameters.RampCount.PropertyChanged += UpdateSpeedLimitTransitionsFooter;
        }

        /// <summary>
        /// Sender and arguments are ignored: any of the three subscribed changes rebuilds the whole
        /// footer.
        /// </summary>
        private void UpdateSpeedLimitTransitionsFooter(object sender, PropertyChangedEventArgs args)
        {
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            // Expert mode turns an invalid slope configuration into a warning instead of an error,
            // unless an error type is already set.
            var isExpertMode = _appStationaryMachineFE.Parameters.ExpertMode.Value;
            var strings = EasyAppsResourcePackage.Resources.Strings;
            var footerType = ContentFooterType.Info;
            var footerInfo = string.Empty;

            // Reads the slope count from the element's parameters, not from the business-logic
            // object. Two slopes name one ramp input, more than two name two inputs, and a count
            // of one or less adds no input line.
            if (_appStationaryMachineFE.Parameters.SlopeCount.Value == 2)
            {
                footerInfo += strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterOneSelectedRampInput.SafeFormat(FlowDocumentFactory.ToParameterFormat(strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1)) + "<LineBreak/>";
            }
            else if (_appStationaryMachineFE.Parameters.SlopeCount.Value > 2)
            {
                footerInfo +=
                    strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterTwoSelectedRampInputs.SafeFormat(
                        FlowDocumentFactory.ToParameterFormat(strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput1),
                        FlowDocumentFactory.ToParameterFormat(strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSelectedRampInput2)) + "<LineBreak/>";
            }

            footerInfo += GetSlopInfoText();

            // The type is still Info at this point, so this step sets Warning, and its message is
            // placed in front of all text built so far.
            if (PlausiCheckSlopes.AnySpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE))
            {
                footerType = footerType == ContentFooterType.ErrorWithInfo ? ContentFooterType.ErrorWithInfo : ContentFooterType.Warning;
                footerInfo = footerInfo.Insert(0, FlowDocumentFactory.ToParameterWarningFormat(strings.cl0EasyApp_StationaryMachine_RampSpeedLimitTransitionRampToSteepMessage) + "<LineBreak/>");
            }

            // Runs last, so its message goes ahead of the steepness warning. Worked case: with
            // expert mode off and both problems present, the type is ErrorWithInfo and the order
            // is error message, steepness warning, input line, slope lines. With expert mode on,
            // the type is Warning and the same message uses warning format.
            if (!_limitTransitionsBL.SlopeConfigValid)
            {
                footerType = isExpertMode && footerType != ContentFooterType.ErrorWithInfo ? ContentFooterType.Warning : ContentFooterType.ErrorWithInfo;
                var message = strings.cl0EasyApp_StationaryMachine_RampPlausiMessage; 
                footerInfo = footerInfo.Insert(0, (isExpertMode ? FlowDocumentFactory.ToParameterWarningFormat(message) : FlowDocumentFactory.ToParameterErrorFormat(message)) + "<LineBreak/>");
            }

            // The text is empty only when the slope count is below one and neither check fired;
            // the footer then carries the Info type and no document.
            return !string.IsNullOrEmpty(footerInfo)
                ? new ContentFooterData(footerType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(footerInfo)))
                : new ContentFooterData(footerType, null);
        }

        /// <summary>
        /// Detaches exactly the handlers added in the constructor, so the business-logic object and
        /// the parameters no longer reference this footer.
        /// </summary>
        public override void Dispose()
        {
            _limitTransitionsBL.SlopeCount.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
            _limitTransitionsBL.BaseSlopeValue1.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
            _appStationaryMachineFE.Parameters.RampCount.PropertyChanged -= UpdateSpeedLimitTransitionsFooter;
        }

        /// <summary>
        /// Adds one line per slope, cumulatively: a count of 3 gives lines for slopes 1, 2 and 3,
        /// and counts above four still give only four lines. The second format argument is an input
        /// label. It is empty for a single slope, 0 and 1 with two slopes, and 0-0, 0-1, 1-0 and
        /// 1-1 with more, matching the one or two inputs named in GetFooterData.
        /// </summary>
        private string GetSlopInfoText()
        {
            var toReturn = string.Empty;
            var numberOfSlopeInfoPages = _appStationaryMachineFE.Parameters.SlopeCount.Value;

            if (numberOfSlopeInfoPages >= 1)
            {
                var infoText = string.Empty;

                if (numberOfSlopeInfoPages == 2)
                {
                    infoText = "0";
                }
                else if (numberOfSlopeInfoPages > 2)
                {
                    infoText = "0-0";
                }

                var speedValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeSpeed1.Value + " " + _limitTransitionsBL.SlopeSpeed1.Label);
                var timeValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeTime1.Value + " " + _limitTransitionsBL.SlopeTime1.Label);
                // The base slope value uses the invariant culture, so a value such as 2.5 always
                // shows a dot whatever the UI language; it is followed by its label, the per text
                // and the millisecond unit.
                var basalSlopeInfoText = string.Format("{0} {1} {2} {3}", _limitTransitionsBL.BaseSlopeValue1.Value.ToString(CultureInfo.InvariantCulture),
                    _limitTransitionsBL.BaseSlopeValue1.Label, EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer, EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                // An invalid base slope is shown in error format, while speed and time always use
                // the plain parameter format.
                basalSlopeInfoText = _limitTransitionsBL.BaseSlopeValue1.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat(basalSlopeInfoText) : FlowDocumentFactory.ToParameterErrorFormat(basalSlopeInfoText);
                toReturn += EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText.SafeFormat(1, infoText, speedValue, timeValue, basalSlopeInfoText) + "<LineBreak/>";
            }

            // The second slope's label is 1 or 0-1, depending on whether one input or two inputs
            // select the slopes.
            if (numberOfSlopeInfoPages >= 2)
            {
                var infoText = string.Empty;
                if (numberOfSlopeInfoPages == 2)
                {
                    infoText = "1";
                }
                else if (numberOfSlopeInfoPages > 2)
                {
                    infoText = "0-1";
                }

                var speedValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeSpeed2.Value + " " + _limitTransitionsBL.SlopeSpeed2.Label);
                var timeValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeTime2.Value + " " + _limitTransitionsBL.SlopeTime2.Label);
                var basalSlopeInfoText = string.Format("{0} {1} {2} {3}", _limitTransitionsBL.BaseSlopeValue2.Value.ToString(CultureInfo.InvariantCulture),
                    _limitTransitionsBL.BaseSlopeValue2.Label, EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer, EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                basalSlopeInfoText = _limitTransitionsBL.BaseSlopeValue2.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat(basalSlopeInfoText) : FlowDocumentFactory.ToParameterErrorFormat(basalSlopeInfoText);
                toReturn += EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText.SafeFormat(2, infoText, speedValue, timeValue, basalSlopeInfoText) + "<LineBreak/>";
            }

            // Slopes three and four only appear with more than two slopes, so their labels are
            // fixed at 1-0 and 1-1.
            if (numberOfSlopeInfoPages >= 3)
            {
                var speedValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeSpeed3.Value + " " + _limitTransitionsBL.SlopeSpeed3.Label);
                var timeValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeTime3.Value + " " + _limitTransitionsBL.SlopeTime3.Label);
                var basalSlopeInfoText = string.Format("{0} {1} {2} {3}", _limitTransitionsBL.BaseSlopeValue3.Value.ToString(CultureInfo.InvariantCulture),
                    _limitTransitionsBL.BaseSlopeValue3.Label, EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer, EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                basalSlopeInfoText = _limitTransitionsBL.BaseSlopeValue3.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat(basalSlopeInfoText) : FlowDocumentFactory.ToParameterErrorFormat(basalSlopeInfoText);
                toReturn += EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText.SafeFormat(3, "1-0", speedValue, timeValue, basalSlopeInfoText) + "<LineBreak/>";
            }

            if (numberOfSlopeInfoPages >= 4)
            {
                var speedValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeSpeed4.Value + " " + _limitTransitionsBL.SlopeSpeed4.Label);
                var timeValue = FlowDocumentFactory.ToParameterFormat(_limitTransitionsBL.SlopeTime4.Value + " " + _limitTransitionsBL.SlopeTime4.Label);
                var basalSlopeInfoText = string.Format("{0} {1} {2} {3}", _limitTransitionsBL.BaseSlopeValue4.Value.ToString(CultureInfo.InvariantCulture),
                    _limitTransitionsBL.BaseSlopeValue4.Label, EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPer, EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
                basalSlopeInfoText = _limitTransitionsBL.BaseSlopeValue4.Errors.IsValid ? FlowDocumentFactory.ToParameterFormat(basalSlopeInfoText) : FlowDocumentFactory.ToParameterErrorFormat(basalSlopeInfoText);
                toReturn += EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsFooterSlopeConfigText.SafeFormat(4, "1-1", speedValue, timeValue, basalSlopeInfoText) + "<LineBreak/>";
            }

            // Empty when the slope count is zero or less.
            return toReturn;
        }
    }
}
