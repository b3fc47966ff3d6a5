/*
 * Builds the tolerance-limits footer for the Nfsccv2FE variant of the speed cross check. It
 * refreshes the footer whenever any of six limit or timer parameters raises PropertyChanged.
 * GetFooterData returns a fixed inactive notice when the compare mode is Disable. Otherwise it
 * runs four plausibility checks against the Nfsccv2FE object, collects a warning for each failure,
 * and then appends a summary of the configured limits. The summary always lists the absolute limit
 * and the first difference limit and adds one line for each of inputs 4 and 5 that is activated.
 * Dispose unsubscribes the same six handlers the constructor registered.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedCrossCheck.PlausiChecks;
using static NessyFE.SpeedCrossCheck.Properties.FE_03002;
using Norvatec.Nessy.Misc.Utils;
using System.ComponentModel;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    /// <summary>
    /// Same footer contract as ToleranceLimitsFooter, but checked through
    /// PlausiCheckToleranceLimitsV2 and extended with a limits summary.
    /// </summary>
    internal class ToleranceLimitsFooterV2 : BaseFooter
    {
        /* ===========================
		 * member
		 * =========================== */
        #region member

        private readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        /// <summary>
        /// Handed to every PlausiCheckToleranceLimitsV2 check as the source of the values being
        /// compared.
        /// </summary>
        private readonly Nfsccv2FE _sccFE;

        #endregion member

        /* ===========================
         * construction
         * =========================== */
        #region construction

        public ToleranceLimitsFooterV2(ISpeedCrossCheckBL speedCrossCheckBL, IFunctionBlockInOutParamter inOutParamter, Nfsccv2FE sccFE)
        {
            _speedCrossCheckBL = speedCrossCheckBL;
            _inOutParamter = inOutParamter;
            _sccFE = sccFE;
            // All six events share one handler; each keeps this footer referenced from the
            // parameter until Dispose detaches it.
            _speedCrossCheckBL.AbsolutSpeedDifLimit.PropertyChanged += UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.FirstSpeedDifference.PropertyChanged += UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.SecondSpeedDifference.PropertyChanged += UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.ThirdSpeedDifference.PropertyChanged += UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.FirstLimitExceedTimer.PropertyChanged += UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.SecondLimitExceedTimer.PropertyChanged += UpdateToleranceLimitsFooter;
        }

        #endregion construction

        /* ===========================
		 * methods
		 * =========================== */
        #region methods

        private void UpdateToleranceLimitsFooter(object sender, PropertyChangedEventArgs args)
        {
            // Ignores which parameter changed and simply requests a full footer rebuild.
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
			StringsRP _bindings = SccResourcePackage.Resources.Strings;
            // With comparison disabled, neither the checks nor the limits summary are produced;
            // only the inactive notice is shown.
            if (_speedCrossCheckBL.SpeedCompareMode == SpeedCompareModeEnum.Disable)
            {
                return new ContentFooterData(ContentFooterType.Info,
                    FlowDocumentFactory.CreateSimpleFlowDocument(
                        FlowDocumentFactory.CreateParagraphSection(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive)));
            }

            // Warnings are accumulated first and the limits summary is appended after them, so
            // warnings always appear at the top.
            var infoText = string.Empty;
            var footerType = ContentFooterType.Info;
            // Error-formatted names used only as arguments to the warning messages.
            var blockErrorFormatLimit1 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1);
            var blockErrorFormatLimit2 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2);
            var blockErrorFormatLimit3 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3);
            var blockErrorFormatExceedTimer1 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1);
            var blockErrorFormatExceedTimer2 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2);

            // Each limit is rendered as value, a space, then the label, and formatted as a
            // parameter for the summary lines.
            var absDiffLimitText = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.AbsolutSpeedDifLimit.Value + " " + _speedCrossCheckBL.AbsolutSpeedDifLimit.Label);
            var diffLimitText1 = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.FirstSpeedDifference.Value + " " + _speedCrossCheckBL.FirstSpeedDifference.Label);
            var diffLimitText2 = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.SecondSpeedDifference.Value + " " + _speedCrossCheckBL.SecondSpeedDifference.Label);
            var diffLimitText3 = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.ThirdSpeedDifference.Value + " " + _speedCrossCheckBL.ThirdSpeedDifference.Label);
            // Inputs[4], Inputs[5] and Outputs[1] are fixed positions in the function block's
            // connection lists, so the lists must hold at least six inputs and two outputs; their
            // descriptions are formatted as connection names, not as values.
            var speedDiffText1 = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[4].InOutDescription);
            var speedDiffText2 = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[5].InOutDescription);
            var diffLimitExceedText1 = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Outputs[1].InOutDescription);
            // A timer value of 0 is shown as ∞: with label L, Value 0 gives "∞ L" and Value 3
            // gives "3 L". InvariantCulture keeps the number's format independent of the UI
            // culture.
            var exceedTimerText1 = FlowDocumentFactory.ToParameterFormat((_speedCrossCheckBL.FirstLimitExceedTimer.Value != 0 ? _speedCrossCheckBL.FirstLimitExceedTimer.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "∞") + " " + _speedCrossCheckBL.FirstLimitExceedTimer.Label);
            var exceedTimerText2 = FlowDocumentFactory.ToParameterFormat((_speedCrossCheckBL.SecondLimitExceedTimer.Value != 0 ? _speedCrossCheckBL.SecondLimitExceedTimer.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "∞") + " " + _speedCrossCheckBL.SecondLimitExceedTimer.Label);

            // Independent checks: any combination can fail, and each failure adds one message line
            // and forces Warning.
            if (!PlausiCheckToleranceLimitsV2.SecondSpeedDiffValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                // Argument order is the later limit's name, then the earlier one's, matching the
                // placeholders of the resource text.
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid, blockErrorFormatLimit2, blockErrorFormatLimit1);
                infoText += message + "<LineBreak/>";
            }
            if (!PlausiCheckToleranceLimitsV2.ThirdSpeedDiffValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid, blockErrorFormatLimit3, blockErrorFormatLimit2);
                infoText += message + "<LineBreak/>";
            }
            if (!PlausiCheckToleranceLimitsV2.SecondLimitExceedTimerValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid, blockErrorFormatExceedTimer2, blockErrorFormatExceedTimer1);
                infoText += message + "<LineBreak/>";
            }
            // Fourth check, absent from ToleranceLimitsFooter; its message receives the same two
            // timer names as the previous check.
            if (!PlausiCheckToleranceLimitsV2.AreLimitExceedTimersAndSpeedDifferenceValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid, blockErrorFormatExceedTimer2, blockErrorFormatExceedTimer1);
                infoText += message + "<LineBreak/>";
            }

            // The absolute-limit line and the first-difference line are always present, and the
            // latter also names Outputs[1].
            var limitsInfoText = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsAbsDiffInfo, absDiffLimitText) + "<LineBreak/>";
            limitsInfoText += StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsFirstDiffLimitInfo, diffLimitText1, diffLimitExceedText1) + "<LineBreak/>";

            // Input 4 pairs with the second difference limit and the first timer, and input 5 with
            // the third limit and the second timer. A line is added only for an activated input,
            // so with both inactive the summary has two lines.
            if (_inOutParamter.Inputs[4].Activated)
            {
                limitsInfoText += StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo, speedDiffText1, diffLimitText2, exceedTimerText1) + "<LineBreak/>";
            }
            if (_inOutParamter.Inputs[5].Activated)
            {
                limitsInfoText += StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSpeedDifferenceInfo, speedDiffText2, diffLimitText3, exceedTimerText2) + "<LineBreak/>";
            }

            // With no failed check, the footer stays Info and shows only the limits summary.
            infoText += limitsInfoText;

            // The combined text, trailing <LineBreak/> included, becomes a single paragraph
            // section.
            return new ContentFooterData(footerType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(infoText)));
        }

        /// <summary>
        /// Must stay in step with the constructor; a missed unsubscribe would keep this footer
        /// reachable and refreshing after disposal.
        /// </summary>
        public override void Dispose()
        {
            _speedCrossCheckBL.AbsolutSpeedDifLimit.PropertyChanged -= UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.FirstSpeedDifference.PropertyChanged -= UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.SecondSpeedDifference.PropertyChanged -= UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.ThirdSpeedDifference.PropertyChanged -= UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.FirstLimitExceedTimer.PropertyChanged -= UpdateToleranceLimitsFooter;
            _speedCrossCheckBL.SecondLimitExceedTimer.PropertyChanged -= UpdateToleranceLimitsFooter;
        }

        #endregion methods

    }
}
