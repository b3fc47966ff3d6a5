/*
 * Builds the error footer for the check mode page and rebuilds it whenever the check mode value
 * changes. The constructor subscribes to the check mode ValueChanged event, whose handler calls
 * the base class UpdateFooter, and Dispose removes that subscription. GetFooterData runs two
 * plausibility checks from PlausiCheckCheckMode and turns each failure into a localized error
 * line.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.FE.Common.FooterData;
using static NessyFE.PositionCrossCheck.Properties.FE_03003;
using NessyFE.PositionCrossCheck.PlausiChecks;
using Dorreren.FE.Common;

namespace NessyFE.PositionCrossCheck.FooterData
{
    /// <summary>
    /// Footer that is updated, when Check Mode is being changed.
    /// </summary>
    internal class CheckModeFooter : BaseFooter
    {
        /// <summary>
        /// Passed only to the check that compares the position type with the check mode.
        /// </summary>
        private readonly IFunctionBlock _functionBlock;
        private readonly NFpccFE _nf;

        public CheckModeFooter(NFpccFE nf, IFunctionBlock functionBlock)
        {
            _nf = nf;
            // The event source holds a reference to this footer until Dispose unsubscribes the
            // same handler.
            _nf.CheckMode.CheckMode.ValueChanged += CheckModeOnValueChanged;
            _functionBlock = functionBlock;
        }

        public override void Dispose()
        {
            _nf.CheckMode.CheckMode.ValueChanged -= CheckModeOnValueChanged;
        }

        public override ContentFooterData GetFooterData()
        {
            // Collects one error line per failed check and stays empty when both checks pass.
            string footerText = string.Empty;

            StringsRP strings = PccResourcePackage.Resources.Strings;

            string differenceHeader = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference);
            string sumHeader = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum);
            string absoluteHeader = FlowDocumentFactory.ToParameterFormat(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitViewMotionTypeAbsolute);

            // On failure, the formatted difference, sum and absolute headers are inserted, in that
            // order, into the message template.
            if (PlausiCheckCheckMode.PositionTypeMatchesCheckMode(_nf, _functionBlock) == false)
            {
                string errorMessage = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionInfoDoesNotMatchCheckMode,
                        differenceHeader,
                        sumHeader,
                        absoluteHeader);

                var errorText = FlowDocumentFactory.ToParameterErrorFormat(errorMessage);
                // Each message ends with a LineBreak element, so two failures show as two lines in
                // the one paragraph.
                footerText += errorText + "<LineBreak/>";
            }

            if (PlausiCheckCheckMode.Position2OffsetIsWithInRange(_nf) == false)
            {
                string wrapAroundPeriodName = FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;
                string posOffset2Param = strings.cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2;

                // These two names go into the template as they are, without the parameter
                // formatting applied to the headers above.
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsCheckUiParameterPlausiCheckPosition2OffsetIsWithInRange, posOffset2Param, wrapAroundPeriodName));
                footerText += errorMessage + "<LineBreak/>";
            }

            // Empty text means no check failed, and the method then returns null instead of an
            // error footer.
            if (string.IsNullOrEmpty(footerText) == false)
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(footerText)));
            }

            return null;
        }

        private void CheckModeOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            this.UpdateFooter();
        }
    }
}
