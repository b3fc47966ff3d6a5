/*
 * Reports, as an error footer, every position limit whose value lies outside the motion scaling
 * range, and keeps the report current. The constructor subscribes to ValueChanged of the
 * PositionLimit array of the given function element. Each change asks the base footer to refresh,
 * and GetFooterData runs the range check again for every index. Dispose removes the subscription.
 */
using System;
using System.Text;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedDirPosMon;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
    /// <summary>
    /// Class builds a footer for the position ranges
    /// </summary>
    public sealed class PositionRangesFooter : BaseFooter
    {
        /// <summary>
        /// Function element whose PositionLimit array is both watched and checked.
        /// </summary>
        private readonly NfsdpmFE _ssNf;

        public PositionRangesFooter(NfsdpmFE ssNf)
        {
            _ssNf = ssNf;
            _ssNf.PositionLimit.ValueChanged += PositionLimitOnValueChanged;
        }

        #region IDisposable Members

        public override void Dispose()
        {
            _ssNf.PositionLimit.ValueChanged -= PositionLimitOnValueChanged;
        }

        #endregion

        /// <summary>
        /// Gets the footer data for the footer of position ranges
        /// </summary>
        /// <returns>A content footer data</returns>
        public override ContentFooterData GetFooterData()
        {
            var strings = SdpmResourcePackage.Resources.Strings;
            var feStrings = FeResourcePackage.Resources.Strings;

            var messageBuilder = new StringBuilder();

            // Each index is checked on its own, and positions are shown counting from 1. With
            // indices 0 and 2 out of range, the footer lists position 1 and position 3, each on
            // its own line.
            for (int i = 0; i < _ssNf.PositionLimit.Length; i++)
            {
                // The check receives the whole element and the index, not the limit value alone.
                var isPositionInRange = PlausiChecksPositions.PosLimitIsInMotionScalingRange(_ssNf, i);
                if (isPositionInRange == false)
                {
                    // The position caption is styled as a parameter error, then inserted into the
                    // shared out-of-wrap-around-range text.
                    var positionNumber = FlowDocumentFactory.ToParameterErrorFormat(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageSinglePositionRange, i + 1));
                    messageBuilder.Append(StringHelper.SafeFormat(feStrings.cl0DorrerenFunctionElementsPlausiCheckParameterOutOfWrapAroundRange, positionNumber)).Append("<LineBreak/>");
                }
            }

            // The footer type follows the content: Error with a document when at least one
            // position failed, otherwise Information without a document. An empty PositionLimit
            // array gives the latter.
            return messageBuilder.Length > 0 ? new ContentFooterData(ContentFooterType.Error, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(messageBuilder.ToString()))) : new ContentFooterData(ContentFooterType.Information, null);
        }

        private void PositionLimitOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateFooter();
        }
    }
}
