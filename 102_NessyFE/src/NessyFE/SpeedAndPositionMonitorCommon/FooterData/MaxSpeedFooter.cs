/*
 * Builds the footer for the maximum speed page: an error message when the maximum speed parameter
 * fails its validation, otherwise an empty information footer. When the speed monitor business
 * logic implements INotifyPropertyChanged, the constructor subscribes to it. A change of one of
 * four named properties then asks the base footer to refresh, and GetFooterData reads
 * MaxSpeed.Errors.IsValid again. Dispose detaches the same handler under the same type check.
 */
using System.ComponentModel;
using System.Text;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.Properties;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
    /// <summary>
    /// Class builds a footer for the maximum speed value
    /// </summary>
    public sealed class MaxSpeedFooter : BaseFooter
    {
        /// <summary>
        /// The only source of the validity state, read on each GetFooterData call.
        /// </summary>
        private readonly ISpeedMonitorBL _speedMonitorBL;

        public MaxSpeedFooter(ISpeedMonitorBL speedMonitorBL)
        {
            _speedMonitorBL = speedMonitorBL;
            // Business logic that does not implement INotifyPropertyChanged is still accepted, but
            // it then gets no automatic refresh from this footer.
            var notifyPropertyChanged = _speedMonitorBL as INotifyPropertyChanged;
            if (notifyPropertyChanged != null)
            {
                notifyPropertyChanged.PropertyChanged += NotifyPropertyChangedOnPropertyChanged;
            }
        }

        void NotifyPropertyChangedOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Refreshes only for these properties ("MaxSpeedLimit" is raised by the page's setter of
            // the maximum speed); any other name is ignored.
            if (propertyChangedEventArgs.PropertyName.Equals("ReducedSpeedList") || propertyChangedEventArgs.PropertyName.Equals("StandstillSpeed") || propertyChangedEventArgs.PropertyName.Equals("MaxSpeed") || propertyChangedEventArgs.PropertyName.Equals("MaxSpeedLimit"))
            {
                UpdateFooter();
            }
        }

        /// <summary>
        /// Gets the footer data for the max speed slot.
        /// </summary>
        /// <returns>A content footer data</returns>
        public override ContentFooterData GetFooterData()
        {
            var strings = SdmResourcePackage.Resources.Strings;
            var contentFooterType = ContentFooterType.Information;

            var messageBuilder = new StringBuilder();

            // Only the validity of MaxSpeed decides the content; a refresh caused by any of the
            // other watched names re-reads it as well.
            if (!_speedMonitorBL.MaxSpeed.Errors.IsValid)
            {
                contentFooterType = ContentFooterType.Error;
                // A single message, formatted as a parameter error, with no trailing LineBreak.
                messageBuilder.Append(FlowDocumentFactory.ToParameterErrorFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonMaxSpeedPagePlausiMessage));
            }

            // A non-empty builder gives an Error footer with a paragraph document; an empty one
            // gives an Information footer without a document.
            return messageBuilder.Length > 0 ? new ContentFooterData(contentFooterType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(messageBuilder.ToString()))) : new ContentFooterData(contentFooterType, null);
            }

        #region IDisposable Members

        public override void Dispose()
        {
            // Uses the same cast as the constructor, so the handler is removed exactly when it was
            // added.
            var speedMonitorBL = _speedMonitorBL as INotifyPropertyChanged;
            if (speedMonitorBL != null)
            {
                speedMonitorBL.PropertyChanged -= NotifyPropertyChangedOnPropertyChanged;
            }
        }

        #endregion
    }
}
