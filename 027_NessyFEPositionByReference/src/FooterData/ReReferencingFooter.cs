/*
 * Supplies the error footer for the re-referencing page in the same way as the position restore
 * footer. It subscribes to changes of the tolerance, the re-reference positions, both reliability
 * parameters and the in/out parameters, but not to buffered in/out changes. Every handler only
 * calls UpdateFooter. Dispose removes each handler from the same event it was added to.
 * GetFooterData runs four re-referencing checks and joins the messages of the failed ones into a
 * single Error footer, or returns null.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Interfaces;
using static NessyFE.PositionByReference.Properties.FE_13011;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.FooterData
{
    /// <summary>Provides footer content for the re-referencing config page.</summary>
    internal class ReReferencingFooter : BaseFooter
    {
        private readonly NfpbrFE _nf;
        private readonly IFunctionBlockInOutParamter _inOuts;

        /// <summary>Construct new footer provider. Keeps track of config parameter changes.</summary>
        public ReReferencingFooter(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            _nf = nf;
            _inOuts = inOuts;

            // Subscribed here and detached in Dispose, so the parameters stop holding this footer
            // once it is disposed.
            _nf.ReReferencePosTol.ValueChanged += ReReferencePosTol_ValueChanged;
            _nf.ReReferencePositions.ValueChanged += ReReferencePositions_ValueChanged;
            // Both reliability parameters reuse the positions handler. Since every handler just
            // refreshes the footer, the choice of handler does not matter, but Dispose must remove
            // the same one.
            _nf.ReferenceReliability.ValueChanged += ReReferencePositions_ValueChanged;
            _nf.ReReferenceReliabilityUI.ValueChanged += ReReferencePositions_ValueChanged;
            _inOuts.InOutParamterChanged += InOuts_InOutParamterChanged;
        }

        /// <inheritdoc />
        public override void Dispose()
        {
            _nf.ReReferencePosTol.ValueChanged -= ReReferencePosTol_ValueChanged;
            _nf.ReReferencePositions.ValueChanged -= ReReferencePositions_ValueChanged;
            _nf.ReferenceReliability.ValueChanged -= ReReferencePositions_ValueChanged;
            _nf.ReReferenceReliabilityUI.ValueChanged -= ReReferencePositions_ValueChanged;
            _inOuts.InOutParamterChanged -= InOuts_InOutParamterChanged;
        }

        /// <inheritdoc/>
        public override ContentFooterData GetFooterData()
        {
            string text = string.Empty;
            StringsRP strings = PbrResourcePackage.Resources.Strings;
            // The page title stands in for the positions in the reliability message. Inputs 3 and
            // 5 are named in in/out style.
            string posFormat = FlowDocumentFactory.ToParameterFormat(strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle);
            string refFormat = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput3);
            string fltInFormat = FlowDocumentFactory.ToInOutNameFormat(strings.cl0NessyFunctionElementsPbrInput5);
            string tolFormat = FlowDocumentFactory.ToParameterErrorFormat(strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance);
            // The wrap-around period is shown in error style here, unlike in the position restore
            // footer.
            string wrapFormat = FlowDocumentFactory.ToParameterErrorFormat(Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName);

            if (!PlausiChecks.PlausiCheckReReferencing.ReReferencePosToleranceIsValid(_nf))
            {
                // The tolerance name fills the first placeholder and the period name the second.
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText, tolFormat, wrapFormat);
                text += error + "<LineBreak/>";
            }

            if (!PlausiChecks.PlausiCheckReReferencing.ReReferencePositionsAreInMotionScalingRange(_nf))
            {
                // SafeFormat gets no arguments, so the resource text goes through SafeFormat with
                // nothing to fill in.
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText);
                text += error + "<LineBreak/>";
            }

            if (!PlausiChecks.PlausiCheckReReferencing.ReReferencePosDifferencesAreValid(_nf))
            {
                var error = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText);
                text += error + "<LineBreak/>";
            }

            // This is the only check that also reads the in/out parameters. That is why the footer
            // listens to InOutParamterChanged.
            if (!PlausiChecks.PlausiCheckReReferencing.ReliabilityParamsAreValid(_nf, _inOuts))
            {
                // The placeholders take the positions, the reference input and input 5, in that
                // order.
                var error = StringHelper.SafeFormat(
                    strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText,
                    posFormat,
                    refFormat,
                    fltInFormat);
                text += error + "<LineBreak/>";
            }

            // The same join as the position restore footer: one paragraph holds every failed
            // message, each ending in a LineBreak tag.
            if (!string.IsNullOrEmpty(text))
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(text)));
            }

            // Null means all four checks passed and no footer is shown.
            return null;
        }

        private void InOuts_InOutParamterChanged()
        {
            UpdateFooter();
        }

        private void ReReferencePositions_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }

        private void ReReferencePosTol_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }
    }
}
