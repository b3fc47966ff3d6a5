/*
 * Builds the footer for the speed limits page: an error message when any reduced speed entry fails
 * its validation, otherwise an empty information footer. Two sources trigger a refresh through the
 * base footer. One is a set of named PropertyChanged notifications from the speed monitor business
 * logic, when it implements INotifyPropertyChanged. The other is any property change of the speed
 * enable input of the in/out business logic. GetFooterData then reads the reduced speed list
 * again, and Dispose detaches both handlers, mirroring the constructor.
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

namespace NessyFE.SpeedAndPositionMonitorCommon.FooterData
{
    /// <summary>
    /// Class builds a footer for the speed limits
    /// </summary>
    public sealed class SpeedLimitsFooter : BaseFooter
    {
        /// <summary>
        /// Used only to watch the speed enable input; its value is not read when the footer is
        /// built.
        /// </summary>
        private readonly IInOutBL _inOutBL;
        private readonly ISpeedMonitorBL _speedMonitorBL;

        public SpeedLimitsFooter(ISpeedMonitorBL speedMonitorBL, IInOutBL inOutBL)
        {
            _speedMonitorBL = speedMonitorBL;
            _inOutBL = inOutBL;
            // Business logic without INotifyPropertyChanged is accepted; it then sends no named
            // notifications to this footer.
            var notifyPropertyChanged = _speedMonitorBL as INotifyPropertyChanged;
            if (notifyPropertyChanged != null)
            {
                notifyPropertyChanged.PropertyChanged += NotifyPropertyChangedOnPropertyChanged;
            }

            // Every property name of the enable input triggers a refresh, unlike the filtered
            // handler below.
            _inOutBL.InputSpeedEnable.PropertyChanged += UpdateSpeedLimitsFooter;
        }
        #region IDisposable Members

        public override void Dispose()
        {
            var speedMonitorBL = _speedMonitorBL as INotifyPropertyChanged;
            if (speedMonitorBL != null)
            {
                speedMonitorBL.PropertyChanged -= NotifyPropertyChangedOnPropertyChanged;
            }
            _inOutBL.InputSpeedEnable.PropertyChanged -= UpdateSpeedLimitsFooter;
        }

        #endregion

        /// <summary>
        /// Gets the footer data for the footer of the speed limits
        /// </summary>
        /// <returns>A content footer data</returns>
        public override ContentFooterData GetFooterData()
        {
            var strings = SdmResourcePackage.Resources.Strings;
            var contentFooterType = ContentFooterType.Information;

            var messageBuilder = new StringBuilder();

            // A null list is treated like a list with no invalid entries, giving an information
            // footer without a document.
            var reducedSpeedList = _speedMonitorBL.ReducedSpeedList;
            if (reducedSpeedList != null)
            {
                // Any stops at the first entry whose Value reports invalid errors: for entries
                // valid, invalid, valid it stops after the second one.
                var any = reducedSpeedList.Select(reducedSpeed => new {reducedSpeed, value = reducedSpeed.Value.Value}).Select(e => e.reducedSpeed).Any(reducedSpeed => !reducedSpeed.Value.Errors.IsValid);

                if (any)
                {
                    contentFooterType = ContentFooterType.Error;
                    // One message for the whole list, however many entries are invalid.
                    messageBuilder.Append(FlowDocumentFactory.ToParameterErrorFormat(strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPagePlausiMessage)).Append("<LineBreak/>");
                }
            }

            // Error with a paragraph document when the message was added, otherwise Information
            // without a document.
            return messageBuilder.Length > 0 ? new ContentFooterData(contentFooterType, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(messageBuilder.ToString()))) : new ContentFooterData(contentFooterType, null);
        }

        void NotifyPropertyChangedOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Listens for "MaxSpeed" (raised when the maximum speed of the FE changes) and for
            // "MaxSpeedLimit" (raised by the page's setter); only the names listed here trigger a refresh.
            if (propertyChangedEventArgs.PropertyName.Equals("ReducedSpeedList") || propertyChangedEventArgs.PropertyName.Equals("StandstillSpeed") || propertyChangedEventArgs.PropertyName.Equals("MaxSpeed") || propertyChangedEventArgs.PropertyName.Equals("MaxSpeedLimit"))
            {
                // Names are compared with string.Equals, so the match is exact and case-sensitive.
                UpdateFooter();
            }
        }

        /// <summary>
        /// Ignores the property name; see the subscription in the constructor.
        /// </summary>
        private void UpdateSpeedLimitsFooter(object sender, PropertyChangedEventArgs args)
        {
            UpdateFooter();
        }
    }
}
