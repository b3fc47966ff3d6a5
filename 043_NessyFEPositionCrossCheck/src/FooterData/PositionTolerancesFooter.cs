/*
 * Builds the error footer for the position tolerance page from six plausibility checks in
 * PlausiCheckPositionTolerances. The constructor attaches UpdateFooter to the FooterNeedsUpdate
 * event of the business logic object, so the footer is refreshed whenever that object raises it,
 * and Dispose detaches it again. GetFooterData reads the current values through the NFpccFE
 * instance and formats the parameter headers. It then appends one localized error line per failed
 * check in a fixed order: the level ordering checks, each level against the wrap-around period,
 * and finally the warning level.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using NessyFE.PositionCrossCheck.BL;
using NessyFE.PositionCrossCheck.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;
using static NessyFE.PositionCrossCheck.Properties.FE_03003;

namespace NessyFE.PositionCrossCheck.FooterData
{
    /// <summary>
    /// Footer that is updated, when Position Tolerance values are being changed.
    /// </summary>
    internal class PositionTolerancesFooter : BaseFooter
    {
        /// <summary>
        /// Source of the FooterNeedsUpdate event, kept so Dispose can unsubscribe from the same
        /// instance.
        /// </summary>
        private readonly PositionTolerancesBL _bl;
        /// <summary>
        /// Passed to every plausibility check as the source of the tolerance values.
        /// </summary>
        private readonly NFpccFE _fe;

        public PositionTolerancesFooter(NFpccFE fe, PositionTolerancesBL bl)

        {
            _bl = bl;
            _fe = fe;
            // The method group UpdateFooter is the handler, so it must be removed in Dispose for
            // the event source to stop calling this footer.
            _bl.FooterNeedsUpdate += this.UpdateFooter;
        }

        public override void Dispose()
        {
            _bl.FooterNeedsUpdate -= this.UpdateFooter;
        }

        public override ContentFooterData GetFooterData()
        {
            string footerText = string.Empty;

            StringsRP strings = PccResourcePackage.Resources.Strings;

            // Headers are formatted once and reused: level 2 appears in three messages and the
            // wrap-around period header in four.
            string posTolLevel1Header = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1);
            string posTolLevel2Header = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2);
            string posTolLevel3Header = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3);
            string posTolWarningLevel = FlowDocumentFactory.ToParameterFormat(strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel);
            string wrapAroundPeriodHeader = FlowDocumentFactory.ToParameterFormat(FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName);

            //---Level
            if (PlausiCheckPositionTolerances.IsPosTolLevel1AndLevel2Valid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText,
                    posTolLevel1Header,
                    posTolLevel2Header));

                footerText += errorMessage + "<LineBreak/>";
            }

            // The two ordering checks are independent, so both messages appear when both pairs
            // fail.
            if (PlausiCheckPositionTolerances.IsPosTolLevel2AndLevel3Valid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText,
                    posTolLevel2Header,
                    posTolLevel3Header));

                footerText += errorMessage + "<LineBreak/>";
            }

            // The three level checks against the wrap-around period share one template and differ
            // only in the first header. If levels 1 and 3 both fail, the footer shows the same
            // sentence twice, once naming level 1 and once naming level 3.
            if (PlausiCheckPositionTolerances.IsPosTolLvl1AndWrapAroundPeriodValid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText,
                    posTolLevel1Header,
                    wrapAroundPeriodHeader));

                footerText += errorMessage + "<LineBreak/>";
            }

            if (PlausiCheckPositionTolerances.IsPosTolLvl2AndWrapAroundPeriodValid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText,
                    posTolLevel2Header,
                    wrapAroundPeriodHeader));

                footerText += errorMessage + "<LineBreak/>";
            }

            if (PlausiCheckPositionTolerances.IsPosTolLvl3AndWrapAroundPeriodValid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText,
                    posTolLevel3Header,
                    wrapAroundPeriodHeader));

                footerText += errorMessage + "<LineBreak/>";
            }

            // The warning level is reported against the wrap-around period header using its own
            // template.
            if (PlausiCheckPositionTolerances.IsPosTolWarningLevelValid(_fe) == false)
            {
                string errorMessage = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText,
                     posTolWarningLevel,
                     wrapAroundPeriodHeader));

                footerText += errorMessage + "<LineBreak/>";
            }

            // Returns an Error footer with all collected lines in one paragraph, or null when all
            // six checks pass.
            if (string.IsNullOrEmpty(footerText) == false)
            {
                return new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(footerText)));
            }
            else
            {
                return null;
            }
        }
    }
}
