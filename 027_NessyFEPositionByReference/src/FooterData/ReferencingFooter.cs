/*
 * Builds an error footer for the referencing settings from two checks shared with the plausibility
 * classes. The first requires the reference position to lie in the output wrap-around range. The
 * second requires the re-reference reliability parameters to agree with the connected inputs. The
 * constructor subscribes to changes of the reference position and of the block's inputs and
 * outputs, and each change calls the base UpdateFooter. Dispose removes both handlers, so it has
 * to run once the footer is no longer used.
 */
using NessyFE.PositionByReference.PlausiChecks;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common.FooterData;
using static NessyFE.PositionByReference.Properties.FE_13011;

namespace NessyFE.PositionByReference.FooterData
{
    internal class ReferencingFooter : BaseFooter
    {
        private readonly NfpbrFE _nf;
        private readonly IFunctionBlockInOutParamter _inOuts;

        public ReferencingFooter(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            _nf = nf;
            _inOuts = inOuts;

            // Both handlers stay attached until Dispose, and until then these event sources keep a
            // reference to this footer.
            nf.ReferencePosition.ValueChanged += ReferencePosition_ValueChanged;
            _inOuts.InOutParamterChanged += InOuts_InOutParamterChanged;
        }

        public override void Dispose()
        {
            _nf.ReferencePosition.ValueChanged -= ReferencePosition_ValueChanged;
            _inOuts.InOutParamterChanged -= InOuts_InOutParamterChanged;
        }

        private void InOuts_InOutParamterChanged()
        {
            UpdateFooter();
        }

        private void ReferencePosition_ValueChanged(object? sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }

        public override ContentFooterData? GetFooterData()
        {
            // Collects one message per failed check, each ending in a LineBreak tag so the
            // messages render on separate lines; if both checks fail, the text holds two messages
            // and two tags.
            var errorText = string.Empty;
            StringsRP strings = PbrResourcePackage.Resources.Strings;

            // Unlike the plain labels in the plausibility results, these page and input names are
            // wrapped in the flow-document parameter and in/out formats before they go into the
            // reliability message.
            var titlePageReReferencingName = FlowDocumentFactory.ToParameterFormat(strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle);
            var inPageReReferencingReliabilityName = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput3);
            var inPageReReferencingReliabilityOkName = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput5);

            if (PlausiCheckReferencing.ReferencePositionsIsInMotionScalingRange(_nf) is false)
            {
                var parameterMessage = FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText);
                errorText += parameterMessage + "<LineBreak/>";
            }
            if (PlausiCheckReReferencing.ReliabilityParamsAreValid(_nf, _inOuts) is false)
            {
                var paramInvalidReReferencingReliability = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText, titlePageReReferencingName, inPageReReferencingReliabilityName, inPageReReferencingReliabilityOkName);
                errorText += paramInvalidReReferencingReliability + "<LineBreak/>";
            }

            // An empty string means both checks passed, and the method then returns null instead
            // of a footer.
            if (!string.IsNullOrEmpty(errorText))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(errorText)));
            }

            return null;
        }
    }
}
