/*
 * Builds an information footer that tells, for the forward and the backward direction input,
 * whether each one is active or inactive, and keeps that text current. The constructor subscribes
 * to PropertyChanged of both direction items of the in/out business logic. Each change asks the
 * base footer to refresh. GetFooterData rebuilds the text from the current values and labels.
 * Dispose removes both handlers; until then the event subscriptions keep this footer reachable
 * from the business logic.
 */
using System.ComponentModel;
using System.Linq;
using System.Text;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
    public sealed class DirectionMonitoringFooter : BaseFooter
    {
        /// <summary>
        /// Source of both direction items, read again on every GetFooterData call.
        /// </summary>
        readonly IInOutBL _inOutBL;

        public DirectionMonitoringFooter(IInOutBL inOutBL)
        {
            _inOutBL = inOutBL;
            // Any property name on either item triggers a refresh, so a changed label reaches the
            // footer as well as a changed value.
            _inOutBL.ForwardDirection.PropertyChanged += UpdateDirectionMonFooter;
            _inOutBL.BackwardDirection.PropertyChanged += UpdateDirectionMonFooter;
        }

        private void UpdateDirectionMonFooter(object sender, PropertyChangedEventArgs args)
        {
            UpdateFooter();
        }

        public override ContentFooterData GetFooterData()
        {
            var strings = SdmResourcePackage.Resources.Strings;
            // The type stays Information in every case here; direction states are reported as
            // plain status, never as an error.
            var contentFooterType = ContentFooterType.Information;

            var messageBuilder = new StringBuilder();
            // Labels are passed through ToInOutNameFormat before they are inserted into the
            // resource format strings.
            var forwardDirection = FlowDocumentFactory.ToInOutNameFormat(_inOutBL.ForwardDirection.Label.ToString());
            var backwardDirection = FlowDocumentFactory.ToInOutNameFormat(_inOutBL.BackwardDirection.Label.ToString());

            // Each direction adds exactly one line ending in a LineBreak tag: the active text when
            // Value is true, the inactive text otherwise. With forward on and backward off, the
            // footer reads active-forward, then inactive-backward.
            if (_inOutBL.ForwardDirection.Value)
            {
                messageBuilder.Append(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive, forwardDirection)).Append("<LineBreak/>");
            }
            else
            {
                messageBuilder.Append(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive, forwardDirection)).Append("<LineBreak/>");
            }

            if (_inOutBL.BackwardDirection.Value)
            {
                messageBuilder.Append(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputActive, backwardDirection)).Append("<LineBreak/>");
            }
            else
            {
                messageBuilder.Append(StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonFooterDirectionInputdDeactive, backwardDirection)).Append("<LineBreak/>");
            }

            // A non-empty builder, LineBreak tags included, is wrapped in a paragraph section
            // inside a simple flow document; an empty builder gives a footer without a document.
            return messageBuilder.Length > 0 ? new ContentFooterData(contentFooterType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(messageBuilder.ToString()))) : new ContentFooterData(contentFooterType, null);
        }

        public override void Dispose()
        {
            // Mirrors the two subscriptions made in the constructor.
            _inOutBL.ForwardDirection.PropertyChanged -= UpdateDirectionMonFooter;
            _inOutBL.BackwardDirection.PropertyChanged -= UpdateDirectionMonFooter;
        }
    }
}
