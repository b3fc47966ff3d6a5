/*
 * Produces the information footer for the signal delay and signal timeout settings. It reads the
 * two activation flags and the MotionDelay and MotionTimeOut values from the business logic, plus
 * the names of the first two inputs. If the business logic object implements
 * INotifyPropertyChanged, the footer subscribes to it, and any change asks the base class to
 * update. Individual properties are not subscribed, so a change refreshes the footer only if the
 * object itself raises a notification. Dispose removes the subscription.
 */
using System.ComponentModel;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;
using NessyFE.SpeedCrossCheck.Contracts;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    internal class MotionIn2AdvanceFooter : BaseFooter
    {
        readonly ISpeedCrossCheckBL _speedCrossCheckBL;
        readonly IFunctionBlockInOutParamter _inOutParamter;

        public MotionIn2AdvanceFooter(ISpeedCrossCheckBL speedCrossCheckBL, IFunctionBlockInOutParamter inOutParamter)
        {
            this._speedCrossCheckBL = speedCrossCheckBL;
            _inOutParamter = inOutParamter;

            // The same INotifyPropertyChanged test is repeated in Dispose, so subscription and
            // removal stay paired.
            if (this._speedCrossCheckBL is INotifyPropertyChanged)
                (this._speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged += UpdateMotionIn2AdvanceFooter;
        }

        private void UpdateMotionIn2AdvanceFooter(object sender, PropertyChangedEventArgs args)
        {
            base.UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = SccResourcePackage.Resources.Strings;
            var signalDelayInput = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[0].InOutDescription);
            var resetInput = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[1].InOutDescription);
            // Both flags map onto the same Activated/Inactive resource pair.
            var signalDelayActivated = (_speedCrossCheckBL.SignalDelayActivated.Value) ? FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoActivated) : FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive);
            var signalTimeOutActivated = (_speedCrossCheckBL.SignalTimeOutActivated.Value) ? FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoActivated) : FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive);
            // The value and its unit label are joined with a space. For example, value 5 with
            // label L gives "5 L". A null Label yields null from the null-conditional call, which
            // concatenation treats as empty, giving "5 ".
            var motionDelay = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.MotionDelay.Value.ToString() + " " + _speedCrossCheckBL.MotionDelay.Label?.ToString());
            var motionTimeOut = FlowDocumentFactory.ToParameterFormat(_speedCrossCheckBL.MotionTimeOut.Value.ToString() + " " + _speedCrossCheckBL.MotionTimeOut.Label?.ToString());

            // The text has up to four lines: the delay status, an optional delay detail, the
            // timeout status and an optional timeout detail, joined by LineBreak markup.
            string contentFooter = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfo,
                signalDelayActivated);

            // The delay detail pairs the name of Inputs[0] with the formatted delay value.
            if (_speedCrossCheckBL.SignalDelayActivated.Value) 
                contentFooter += "<LineBreak/>" + StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeSignalDelayActivatedInfoDetailed,
                    signalDelayInput, 
                    motionDelay);

            contentFooter += "<LineBreak/>" + StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfo,
                    signalTimeOutActivated);

            // The timeout detail pairs the name of Inputs[1] with the formatted timeout value.
            if (_speedCrossCheckBL.SignalTimeOutActivated.Value)
                contentFooter += "<LineBreak/>" + StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoAdvancedCompareModeUpdateTimeOutActivatedInfoDetailed,
                    resetInput, 
                    motionTimeOut);

            return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(
               ContentFooterType.Information,
               FlowDocumentFactory.CreateSimpleFlowDocument(
                   FlowDocumentFactory.CreateParagraphSection(contentFooter)
            ));
        }

        public override void Dispose()
        {
            if (_speedCrossCheckBL is INotifyPropertyChanged)
                (_speedCrossCheckBL as INotifyPropertyChanged).PropertyChanged -= UpdateMotionIn2AdvanceFooter;
        }
    }
}
