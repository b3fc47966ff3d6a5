/*
 * Supplies the error footer for the position restore page. The constructor subscribes to tolerance
 * changes, to immediate and buffered in/out parameter changes, and to changes of the absolute
 * motion type check. Each handler only calls UpdateFooter, which leads to a fresh GetFooterData.
 * Dispose removes the same four handlers. GetFooterData runs four checks and collects one message
 * per failed check. It returns an Error footer with that text, or null when all checks pass.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using NessyFE.PositionByReference.BL;
using NessyFE.PositionByReference.PlausiChecks;
using static NessyFE.PositionByReference.Properties.FE_13011;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.FooterData
{
    /// <summary>Provides footer content for the position restore config page.</summary>
    internal class PositionRestoreFooter : BaseFooter
    {
        private readonly NfpbrFE _nf;
        private readonly IFunctionBlockInOutParamter _inOuts;

        /// <summary>Construct new footer provider. Keeps track of config parameter changes.</summary>
        public PositionRestoreFooter(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            _inOuts = inOuts;
            _nf = nf;
            // The event sources hold references to this footer until Dispose detaches these
            // handlers.
            _nf.PosShiftCompTol.ValueChanged += PosShiftCompTolOnValueChanged;
            _inOuts.InOutParamterChanged += InOuts_InOutParamterChanged;
            // Immediate and buffered parameter changes both refresh the footer through the same
            // handler.
            _inOuts.BufferedInOutParamterChanged += InOuts_InOutParamterChanged;
            _nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnectedChanged += AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged;
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            _nf.PosShiftCompTol.ValueChanged -= PosShiftCompTolOnValueChanged;
            _inOuts.InOutParamterChanged -= InOuts_InOutParamterChanged;
            _inOuts.BufferedInOutParamterChanged -= InOuts_InOutParamterChanged;
            _nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnectedChanged -= AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged;
        }

        private void AbsoluteMotionTypePlausiCheck_IsFEWithInvalidMotionTypeConnectedChanged()
        {
            UpdateFooter();
        }

        private void InOuts_InOutParamterChanged()
        {
            UpdateFooter();
        }

        /// <inheritdoc/>
        public override ContentFooterData GetFooterData()
        {
            // Messages are appended here. Text that is still empty at the end means no error.
            string text = string.Empty;
            StringsRP strings = PbrResourcePackage.Resources.Strings;
            // The tolerance is shown in parameter-error style and the inputs in in/out-name style.
            // The wrap-around period uses plain parameter style here, unlike the re-referencing
            // footer.
            string compTolFormat = FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance);
            string fltInFormat = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput1);
            string fltOutFormat = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput6);
            string wrapFormat = FlowDocumentFactory.ToParameterFormat(Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName);

            if (!PlausiCheckPositionRestore.PosShiftCompensationToleranceIsValid(_nf))
            {
                // The order of the arguments must match the placeholders in the resource text:
                // tolerance first, then period.
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText, compTolFormat, wrapFormat);
                text += error + "<LineBreak/>";
            }

            if (!PlausiCheckPositionRestore.WrapAroundOffsetValuesAreCompatible(_nf))
            {
                // Names input 1 and input 6, whose wrap-around offsets were found incompatible.
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText,
                    fltInFormat,
                    fltOutFormat);

                text += error + "<LineBreak/>";
            }

            if (!PlausiCheckPositionRestore.WrapAroundPeriodValuesAreCompatible(_nf))
            {
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText,
                    fltInFormat,
                    fltOutFormat);

                text += error + "<LineBreak/>";
            }

            // This message is used as is, without placeholders.
            if (_nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnected)
            {
                var error = strings.cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType;

                text += error + "<LineBreak/>";
            }

            // For example, if the tolerance and period checks fail, the text is
            // "A<LineBreak/>B<LineBreak/>", and both messages appear in one paragraph section.
            if (!string.IsNullOrEmpty(text))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(text)));
            }

            // Null tells the caller there is no footer to show.
            return null;
        }

        private void PosShiftCompTolOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }
    }
}
