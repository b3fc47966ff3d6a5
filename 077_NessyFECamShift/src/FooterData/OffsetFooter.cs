/*
 * Shows error and warning messages for the cam-shift offset page, refreshed whenever one of five
 * watched parameters changes. GetFooterData runs five checks in turn and appends each failing
 * message, followed by a line-break tag, to one markup string. Any error sets the footer type to
 * error, and a warning can only raise the type from none. Dispose removes exactly the handlers the
 * constructor added, so both lists must be kept in step.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using NessyFE.CamShift.PlausiChecks;
using static NessyFE.CamShift.Properties.FE_13012;
using Norvatec.Nessy.Misc.Utils;
using System.Linq;
using System.Windows.Documents;

namespace NessyFE.CamShift.FooterData
{
    class OffsetFooter : BaseFooter
    {
        readonly IFunctionBlockInOutParamter _inOutParameter;
        readonly NfcsFE _fe;
        readonly IFunctionBlock _functionBlock;
        readonly BL.CamShiftBL _bl;
        readonly ExtendedMotionUiParameterAdapter _feMotion;

        public OffsetFooter(IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParameter, NfcsFE fe, BL.CamShiftBL camShiftBL, ExtendedMotionUiParameterAdapter feMotion)
        {
            _functionBlock = functionBlock;
            _inOutParameter = inOutParameter;
            _fe = fe;
            _bl = camShiftBL;
            _feMotion = feMotion;
            // These subscriptions keep this footer referenced by the parameters until Dispose
            // removes them.
            _fe.ExtendedMotionScaling.WrapAround.Offset.ValueChanged += OnValueChanged;
            _fe.ExtendedMotionScaling.WrapAround.Period.ValueChanged += OnValueChanged;
            _fe.TeachTolerance.ValueChanged += OnValueChanged;
            _fe.TeachPosition.ValueChanged += OnValueChanged;
            _fe.PositionOffset.ValueChanged += OnValueChanged;
        }

        private void OnValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Any change to a watched parameter triggers a full recomputation of the footer
            // through the base class.
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = CamShiftResourcePackage.Resources.Strings;

            var description = string.Empty;
            // The type starts at None, and each failing error check overwrites it with
            // ErrorMessage.
            var type = ContentFooterType.None;

            // This check and the next one share one message template, which is filled with the
            // parameter name, the MotionIn value from the business logic and the input name.
            if (!PlausiCheck.WrapAroundOffsetMatchesMotionInValue(_functionBlock, _fe))
            {
                type = ContentFooterType.ErrorMessage;
                var statusText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundOffset),
                    _bl.MotionInWrapAroundOffset.Value,
                    FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsCamShiftInput1));
                description += statusText + "<LineBreak/>";
            }

            if (!PlausiCheck.WrapAroundPeriodMatchesMotionInValue(_functionBlock, _fe))
            {
                type = ContentFooterType.ErrorMessage;
                var statusText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsCamShiftWrapAroundDiffersMotionInValueErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod),
                    _bl.MotionInWrapAroundPeriod.Value,
                    FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsCamShiftInput1));
                description += statusText + "<LineBreak/>";
            }

            // Unlike the two checks above, this message carries no MotionIn value, only the
            // parameter and input names.
            if (!PlausiCheck.WrapAroundPeriodIsNotZero(_fe))
            {
                type = ContentFooterType.ErrorMessage;
                var statusText = StringHelper.SafeFormat(
                    strings.cl0NessyFunctionElementsCamShiftWrapAroundPeriodIsTooSmallErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterWrapAroundPeriod),
                    FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsCamShiftInput1));
                description += statusText + "<LineBreak/>";
            }

            // Only one message is added, however many teach positions fall out of range.
            if (_fe.TeachPosition.AllElements.Any(position => !PlausiCheck.TeachPositionIsWithinRange(_fe, position.Value)))
            {
                type = ContentFooterType.ErrorMessage;
                var statusText =
                    StringHelper.SafeFormat(strings.cl0NessyFunctionElementsCamShiftTeachPositionOutOfRange, FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterTeachPosition));
                description += statusText + "<LineBreak/>";
            }

            // This check runs only when the adapter's SelectedPosition equals 6, and each offset
            // is converted from its normalized value before it is checked. A warning follows when
            // OffsetIncorrect returns false for any element.
            if (_feMotion.SelectedPosition == 6 && _fe.PositionOffset.AllElements.Any(offset => !PlausiCheck.OffsetIncorrect(_fe, _feMotion.FromNormalizedPositionValue(offset.Value))))
            {
                // For example, if a teach position was out of range, the type stays ErrorMessage;
                // if no earlier check failed, the type becomes WarningMessage.
                type = type != ContentFooterType.ErrorMessage ? ContentFooterType.WarningMessage : ContentFooterType.ErrorMessage;
                var statusText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsCamShiftOffsetHigherOrLowerBoundary, FlowDocumentFactory.ToParameterWarningFormat(
                    strings.cl0NessyFunctionElementsCamShiftOffsetPageParameterPositionOffset));
                description += statusText + "<LineBreak/>";
            }

            // An empty string means that no check failed, so there is no document to show.
            if (description == string.Empty)
                return new ContentFooterData(ContentFooterType.None, null);
            // The trailing line-break tag after the last message stays in the markup that goes
            // into the single paragraph section.
            return new ContentFooterData(type, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(description)));


        }

        /// <summary>
        /// The motion adapter is not disposed here, since the factory created it and passes the
        /// same instance to other pages.
        /// </summary>
        public override void Dispose()
        {
            // Each removal mirrors a subscription in the constructor; a handler left attached
            // would keep updating a disposed footer.
            _fe.ExtendedMotionScaling.WrapAround.Offset.ValueChanged -= OnValueChanged;
            _fe.ExtendedMotionScaling.WrapAround.Period.ValueChanged -= OnValueChanged;
            _fe.TeachTolerance.ValueChanged -= OnValueChanged;
            _fe.TeachPosition.ValueChanged -= OnValueChanged;
            _fe.PositionOffset.ValueChanged -= OnValueChanged;
        }
    }
}
