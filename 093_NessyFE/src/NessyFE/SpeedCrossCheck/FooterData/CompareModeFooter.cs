/*
 * Builds the information footer that says whether the speed comparison is calculated and, if it
 * is, how the first two inputs are compared. The constructor subscribes to change notifications
 * from the business logic object and from its SpeedCompareModeDisabled property. Each notification
 * hands the refresh to the base class's UpdateFooter. GetFooterData reads the disabled flag, the
 * compare mode and the first two input names, and wraps the composed markup string in a flow
 * document. Dispose removes both subscriptions, so it must run before the handlers are released.
 */
using System.ComponentModel;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.BL.V1;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    internal class CompareModeFooter : BaseFooter
    {
        readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        readonly IFunctionBlockInOutParamter _inOutParamter;

        public CompareModeFooter(ISpeedCrossCheckBL speedCrossCheckBL, IFunctionBlockInOutParamter inOutParamter)
        {
            _speedCrossCheckBL = speedCrossCheckBL;
            _inOutParamter = inOutParamter;

            // The business logic object is only subscribed when it implements
            // INotifyPropertyChanged, but the SpeedCompareModeDisabled property is always
            // subscribed, so toggling that flag refreshes the footer even if the object raises no
            // events of its own.
            if (_speedCrossCheckBL is INotifyPropertyChanged)
                (_speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged += UpdateCompareModeFooter;
            _speedCrossCheckBL.SpeedCompareModeDisabled.PropertyChanged += UpdateCompareModeFooter;
        }

        /// <summary>
        /// Sender and event arguments are ignored, so any property change triggers a full rebuild
        /// of the footer text.
        /// </summary>
        private void UpdateCompareModeFooter(object sender, PropertyChangedEventArgs args)
        {
            base.UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = SccResourcePackage.Resources.Strings;
            var displaySpeedCompare = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculated);
            var hideSpeedCompare = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeNotCalculated);
            var speedWithSign = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithSign);
            var speedWithoutSign = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeWithoutSign);
            // Inputs[0] and Inputs[1] must exist; with fewer than two inputs, the indexer fails.
            // Both names are built even when comparison is disabled.
            string motionIn1 = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[0].InOutDescription);
            string motionIn2 = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[1].InOutDescription);

            // The first line is always present, and a Value of false selects the "calculated"
            // wording.
            string contentFooter = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeInfo,
                _speedCrossCheckBL.SpeedCompareModeDisabled.Value == false ? displaySpeedCompare : hideSpeedCompare);

            // The detail line is added only when comparison is enabled. WithSign picks the signed
            // wording, and any other mode value picks the unsigned wording.
            if (_speedCrossCheckBL.SpeedCompareModeDisabled.Value == false)
            {
                // "<LineBreak/>" is markup embedded in the paragraph text that
                // CreateParagraphSection receives, not a literal newline.
                contentFooter += "<LineBreak/>";
                contentFooter += StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSpeedCompareModeCalculatedInfo,
                    motionIn1, motionIn2, 
                    (_speedCrossCheckBL.SpeedCompareMode == SpeedCompareModeEnum.WithSign) 
                    ? speedWithSign
                    : speedWithoutSign);
            }

            return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(
               ContentFooterType.Information,
               FlowDocumentFactory.CreateSimpleFlowDocument(
                   FlowDocumentFactory.CreateParagraphSection(contentFooter)));
        }

        /// <summary>
        /// Detaches exactly the handlers the constructor attached, using the same
        /// INotifyPropertyChanged test.
        /// </summary>
        public override void Dispose()
        {
            if (_speedCrossCheckBL is INotifyPropertyChanged)
                (_speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged -= UpdateCompareModeFooter;
            _speedCrossCheckBL.SpeedCompareModeDisabled.PropertyChanged -= UpdateCompareModeFooter;

        }
    }
}
