/*
 * Builds the tolerance-limits footer for the speed cross check editor and keeps it current. The
 * constructor subscribes one handler to PropertyChanged on six limit and timer parameters of the
 * business-logic object, and each notification asks the base class to refresh through
 * UpdateFooter. GetFooterData returns a fixed inactive notice when the speed compare mode is
 * Disable. Otherwise it runs three plausibility checks against the shared SccFE object and
 * collects a warning message for each one that fails. Dispose removes exactly the handlers the
 * constructor added, so the two lists must be kept in step.
 */
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.PlausiChecks;
using static NessyFE.SpeedCrossCheck.Properties.FE_03002;
using NessyFE.SpeedCrossCheck.V1;
using Norvatec.Nessy.Misc.Utils;
using System.ComponentModel;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    /// <summary>
    /// Footer provider whose GetFooterData override yields either an Info or a Warning footer for
    /// the tolerance-limits section.
    /// </summary>
    internal class ToleranceLimitsFooter : BaseFooter
    {
        /* ===========================
		 * member
		 * =========================== */
        #region member

        private readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        /// <summary>
        /// Passed whole to each PlausiCheckToleranceLimits check, which reads the values to compare
        /// from it rather than from the business-logic object.
        /// </summary>
        private readonly SccFE _sccFE;

        #endregion member

        /* ===========================
         * construction
         * =========================== */
        #region construction

        public ToleranceLimitsFooter(ISpeedCrossCheckBL speedCrossCheckBL, IFunctionBlockInOutParamter inOutParamter, SccFE sccFE)
        {
            _speedCrossCheckBL = speedCrossCheckBL;
            _inOutParamter = inOutParamter;
            _sccFE = sccFE;
            // Each registration lets the parameter object hold a delegate to this footer until
            // Dispose removes it; all six route to the same handler, so an edit to any limit or
            // timer rebuilds the whole footer.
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
            // Sender and property name are ignored: any change leads to a full rebuild rather than
            // a partial update.
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
			StringsRP _bindings = SccResourcePackage.Resources.Strings;
            // When comparison is disabled the limits do not apply, so no plausibility check runs
            // and the footer is a plain Info notice.
            if (_speedCrossCheckBL.SpeedCompareMode == SpeedCompareModeEnum.Disable)
            {
                return new ContentFooterData(ContentFooterType.Info,
                    FlowDocumentFactory.CreateSimpleFlowDocument(
                        FlowDocumentFactory.CreateParagraphSection(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsInactive)));
            }

            // infoText stays empty and footerType stays Info when every check passes, which gives
            // an Info footer with an empty paragraph.
            var infoText = string.Empty;
            var footerType = ContentFooterType.Info;
            // Error-formatted parameter names for the messages below; each message names the
            // offending parameter and the one it is compared against.
            var blockErrorFormatLimit1 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1);
            var blockErrorFormatLimit2 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2);
            var blockErrorFormatLimit3 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3);
            var blockErrorFormatExceedTimer1 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1);
            var blockErrorFormatExceedTimer2 = FlowDocumentFactory.ToParameterErrorFormat(_bindings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2);

            FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.AbsolutSpeedDifLimit.Value + " " + _speedCrossCheckBL.AbsolutSpeedDifLimit.Label);
            FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.FirstSpeedDifference.Value + " " + _speedCrossCheckBL.FirstSpeedDifference.Label);
            FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.SecondSpeedDifference.Value + " " + _speedCrossCheckBL.SecondSpeedDifference.Label);
            FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.ThirdSpeedDifference.Value + " " + _speedCrossCheckBL.ThirdSpeedDifference.Label);
            FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[4].InOutDescription);
            FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[5].InOutDescription);
            FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Outputs[1].InOutDescription);
            FlowDocumentFactory.ToParameterFormat((_speedCrossCheckBL.FirstLimitExceedTimer.Value != 0 ? _speedCrossCheckBL.FirstLimitExceedTimer.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "∞") + " " + _speedCrossCheckBL.FirstLimitExceedTimer.Label);
            FlowDocumentFactory.ToParameterFormat((_speedCrossCheckBL.SecondLimitExceedTimer.Value != 0 ? _speedCrossCheckBL.SecondLimitExceedTimer.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "∞") + " " + _speedCrossCheckBL.SecondLimitExceedTimer.Label);

            // The checks are separate if blocks, not else-chained, so several can fail at once: if
            // the second and third differences both fail, infoText holds two messages, each ending
            // in <LineBreak/>, and the type is Warning.
            if (!PlausiCheckToleranceLimits.SecondSpeedDiffValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                // The second difference's name fills the first format argument and the first
                // difference's name the second, so the resource text's placeholders receive them
                // in that order.
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid, blockErrorFormatLimit2, blockErrorFormatLimit1);
                infoText += message + "<LineBreak/>";
            }
            // Compares the third difference against the second, passing the names in the same
            // later-then-earlier order.
            if (!PlausiCheckToleranceLimits.ThirdSpeedDiffValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid, blockErrorFormatLimit3, blockErrorFormatLimit2);
                infoText += message + "<LineBreak/>";
            }
            // Same pattern for the exceed timers: the second timer's name first, then the first
            // timer's.
            if (!PlausiCheckToleranceLimits.SecondLimitExceedTimerValid(_sccFE))
            {
                footerType = ContentFooterType.Warning;
                var message = StringHelper.SafeFormat(_bindings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid, blockErrorFormatExceedTimer2, blockErrorFormatExceedTimer1);
                infoText += message + "<LineBreak/>";
            }

            // A trailing <LineBreak/> remains after the last warning; the text goes into a single
            // paragraph section unchanged.
            return new ContentFooterData(footerType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(infoText)));
        }

        /// <summary>
        /// Must mirror the constructor's six subscriptions; a missed one would leave that parameter
        /// holding a delegate to this footer and calling UpdateFooter after disposal.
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
