/*
 * Produces the error footer for the upstroke and top page by running plausibility checks on the
 * wrap-around offset and period and on the three upstroke and top positions. The constructor
 * subscribes to ValueChanged on those five values, so an edit to any of them calls UpdateFooter.
 * Dispose removes the same five handlers. GetFooterData adds one formatted message for each failed
 * check and returns no content when every check passes.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.CamEmulation.BL;
using NessyFE.CamEmulation.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.CamEmulation.FooterData
{
    class UpstrokeAndTopFooter : BaseFooter
    {
        private readonly NfceFE _fe;
        private readonly IFunctionBlock _functionBlock;
        private readonly CamEmulationBL _bl;

        public UpstrokeAndTopFooter(IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParameter, NfceFE fe, CamEmulationBL camEmulationBL)
        {
            _functionBlock = functionBlock;
            _fe = fe;
            _bl = camEmulationBL;
            // Each handler added here is removed in Dispose. A subscription without a matching
            // removal would leave this footer reachable from the parameter objects after the page
            // is gone.
            _fe.MotionScaling.WrapAround.Offset.ValueChanged += ValueChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged += ValueChanged;
            _fe.TopEndPosition.ValueChanged += ValueChanged;
            _fe.TopStartPosition.ValueChanged += ValueChanged;
            _fe.UpstrokeStartPosition.ValueChanged += ValueChanged;
        }

        /// <summary>
        /// Sender and arguments are ignored, so a change to any of the five values recomputes the
        /// whole footer.
        /// </summary>
        private void ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var feTexts = CamEmulationResourcePackage.Resources.Strings;
            var text = string.Empty;
            // This starts as None and is only ever changed to Error, so it stays None exactly when
            // no check fails.
            var contentFooterType = ContentFooterType.None;

            var tempOffset = 0;
            var tempEnd = 0;

            // The offset and period checks compare against the motion input. Each message shows
            // the value from the business logic together with the name of input 1.
            if (!PlausiCheck.WrapAroundOffsetMatchesMotionInValue(_functionBlock, _fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundOffset),
                    _bl.MotionInWrapAroundOffset.Value,
                    FlowDocumentFactory.ToInOutNameFormat(feTexts.cl0NessyFunctionElementsCamEmulationInput1));
                // Messages accumulate, and each ends with the LineBreak tag so that several
                // failures appear on separate lines of the final paragraph.
                text += param + "<LineBreak/>";
            }

            if (!PlausiCheck.WrapAroundPeriodMatchesMotionInValue(_functionBlock, _fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationWrapAroundDiffersMotionInValueErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod),
                    _bl.MotionInWrapAroundPeriod.Value,
                    FlowDocumentFactory.ToInOutNameFormat(feTexts.cl0NessyFunctionElementsCamEmulationInput1));
                text += param + "<LineBreak/>";
            }

            // A zero period is checked separately from the period mismatch check, so both messages
            // can appear together.
            if (!PlausiCheck.WrapAroundPeriodIsNotZero(_fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationWrapAroundPeriodIsTooSmallErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterWrapAroundPeriod),
                    FlowDocumentFactory.ToInOutNameFormat(feTexts.cl0NessyFunctionElementsCamEmulationInput1));
                text += param + "<LineBreak/>";
            }

            // Only the top start position is marked as the parameter in error. The upstroke start
            // and top end positions are inserted as plain parameter references.
            if (!PlausiCheck.UpstrokeAndTopValuesValid(_fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationTopStartPositionErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition),
                    FlowDocumentFactory.ToParameterFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition),
                    FlowDocumentFactory.ToParameterFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition));
                text += param + "<LineBreak/>";
            }

            // The three range messages report the range as offset to offset plus period. For
            // example, an offset of 100 and a period of 360 give 100 to 460. These values are read
            // here, after the earlier checks, so they reflect the current settings.
            tempOffset = _fe.MotionScaling.WrapAround.Offset.Value;
            tempEnd = _fe.MotionScaling.WrapAround.Offset.Value + _fe.MotionScaling.WrapAround.Period.Value;

            if (!PlausiCheck.TopEndPosIsWithinRange(_fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopEndPosition),
                    tempOffset,
                    tempEnd);
                text += param + "<LineBreak/>";
            }

            if (!PlausiCheck.TopStartPosIsWithinRange(_fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterTopStartPosition),
                    tempOffset,
                    tempEnd);
                text += param + "<LineBreak/>";
            }

            if (!PlausiCheck.UpstrokeStartPosIsWithinRange(_fe))
            {
                contentFooterType = ContentFooterType.Error;
                var param = StringHelper.SafeFormat(feTexts.cl0NessyFunctionElementsCamEmulationValueOutOfRangeErrorText,
                    FlowDocumentFactory.ToParameterErrorFormat(feTexts.cl0NessyFunctionElementsCamEmulationUpStrokeAndTopPageParameterUpstrokeStartPosition),
                    tempOffset,
                    tempEnd);
                text += param + "<LineBreak/>";
            }

            // Empty text means every check passed. The footer then carries the None type and no
            // document.
            if (text == string.Empty)
                return new ContentFooterData(contentFooterType, null);

            // Non-empty text implies at least one check failed, so Error is passed directly and
            // all messages go into one paragraph section.
            return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(text)));
        }

        public override void Dispose()
        {
            // This mirrors the five subscriptions made in the constructor, one removal for each.
            _fe.MotionScaling.WrapAround.Offset.ValueChanged -= ValueChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged -= ValueChanged;
            _fe.TopEndPosition.ValueChanged -= ValueChanged;
            _fe.TopStartPosition.ValueChanged -= ValueChanged;
            _fe.UpstrokeStartPosition.ValueChanged -= ValueChanged;
        }
    }
}
