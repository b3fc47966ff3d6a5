/*
 * Describes the manual and automatic reset options in an information footer, using only the
 * activation state and names of the third and fourth inputs. Nothing is subscribed, so the text
 * reflects the inputs at the moment GetFooterData is called, and Dispose has nothing to release.
 */
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    internal class ErrorResettingFooter : BaseFooter
    {
        readonly IFunctionBlockInOutParamter _inOutParamter;

        public ErrorResettingFooter(IFunctionBlockInOutParamter inOutParamter)
        {
            _inOutParamter = inOutParamter;
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = SccResourcePackage.Resources.Strings;
            var activated = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoActivated);
            var inactive = FlowDocumentFactory.ToParameterFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive);
            // Inputs[2] drives the automatic reset text and Inputs[3] the manual reset text, so
            // the input list needs at least four entries.
            var autResetActivatedString = (_inOutParamter.Inputs[2].Activated ? activated : inactive);
            var manResetActivatedString = (_inOutParamter.Inputs[3].Activated ? activated : inactive);
            var errorReactionInput = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[2].InOutDescription);
            var resetInput = FlowDocumentFactory.ToInOutNameFormat(_inOutParamter.Inputs[3].InOutDescription);
            // The manual reset status comes first as "header status", followed by the automatic
            // one.
            var resetDescriptionString = StringHelper.SafeFormat("{0} {1}", strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsManualResetHeader, manResetActivatedString);

            // An input's name is only listed when that input is activated.
            if (_inOutParamter.Inputs[3].Activated)
                resetDescriptionString += "<LineBreak/>" + StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingResetInputInfo, resetInput);
            
            resetDescriptionString += "<LineBreak/>" + StringHelper.SafeFormat("{0} {1}", strings.cl0NessyFunctionElementsSpeedCrossCheckAdditionalInputsAutomaticResetHeader, autResetActivatedString);
            
            if (_inOutParamter.Inputs[2].Activated)
                resetDescriptionString += "<LineBreak/>" + StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoResettingErrorReactionInput, errorReactionInput);

            // The general note is appended only when neither reset input is active. For example,
            // with both inactive the result is three lines: the manual header with "inactive", the
            // automatic header with "inactive", then the note.
            if (!_inOutParamter.Inputs[2].Activated && !_inOutParamter.Inputs[3].Activated)
                resetDescriptionString += "<LineBreak/>" + strings.cl0FunctionElementsSpeedCrossCheckFooterInfoErrorResetting;

            return new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.ContentFooterData(
                ContentFooterType.Information,
                FlowDocumentFactory.CreateSimpleFlowDocument(
                    FlowDocumentFactory.CreateParagraphSection(resetDescriptionString)));
        }

        public override void Dispose()
        {
        }
    }
}
