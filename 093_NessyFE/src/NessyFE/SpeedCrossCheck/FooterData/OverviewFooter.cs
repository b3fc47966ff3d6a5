/*
 * Chooses between a red plausibility warning and a plain summary for the block. The warning
 * appears only when both motion objects of SccFE are set, input points 0 and 1 each have a
 * connected line, and the two motions differ in axis type, position factor or speed factor. In
 * every other case, the summary resource text is returned. Nothing is subscribed, and Dispose is
 * empty.
 */
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedCrossCheck.FooterData
{
    internal class OverviewFooter : BaseFooter
    {
        readonly SccFE _sccFE;
        readonly IFunctionBlock _functionElement;

        public OverviewFooter(SccFE sccFE, IFunctionBlock functionElement)
        {
            _sccFE = sccFE;
            _functionElement = functionElement;
        }

        public override void Dispose()
        {
        }

        public override ContentFooterData GetFooterData()
        {
            // Both input points need at least one connected line. If either one is unconnected,
            // the scaling comparison is skipped and the summary is shown.
            bool inMotionsConnected = (_functionElement.GetInputPoint(0).ConnectedLines.Count > 0 && _functionElement.GetInputPoint(1).ConnectedLines.Count > 0);
           
            if (_sccFE.InMotion1 != null && _sccFE.InMotion2 != null && inMotionsConnected)
            {
                // Any single mismatch triggers the warning. For example, equal axis types and
                // position factors but different speed factors still produce it.
                if (!_sccFE.InMotion1.MotionScaling.AxisType.Value.Equals(_sccFE.InMotion2.MotionScaling.AxisType.Value) ||
                    !_sccFE.InMotion1.MotionScaling.PosFactor.Value.Equals(_sccFE.InMotion2.MotionScaling.PosFactor.Value) ||
                    !_sccFE.InMotion1.MotionScaling.SpeedFactor.Value.Equals(_sccFE.InMotion2.MotionScaling.SpeedFactor.Value))
                {
                    // Each encoder is described by its axis type, formatted with its number 1 or
                    // 2. Any axis value other than Linear takes the rotational wording.
                    var axisType1 = _sccFE.InMotion1.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear ?
                    StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear, 1) : StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational, 1);

                    var axisType2 = _sccFE.InMotion2.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear ?
                        StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderLinear, 2) : StringHelper.SafeFormat(SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckPlausiMessageEncoderRotational, 2);

                    // The two descriptions are concatenated without a separator inside one red
                    // bold span, and the result is marked as a Plausibility footer rather than
                    // Information.
                    var footerStringRed = StringHelper.SafeFormat("<Span Foreground=\"Red\"><Bold>{0}{1}</Bold></Span>", axisType1, axisType2);
                    return new ContentFooterData(
                        ContentFooterType.Plausibility,
                        FlowDocumentFactory.CreateSimpleFlowDocument(
                            FlowDocumentFactory.CreateParagraphSection(footerStringRed)));
                }
            }
            return new ContentFooterData(ContentFooterType.Information,
                    FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(
                        SccResourcePackage.Resources.Strings.cl0FunctionElementsSpeedCrossCheckFooterInfoSummary)));
        }
    }
}
