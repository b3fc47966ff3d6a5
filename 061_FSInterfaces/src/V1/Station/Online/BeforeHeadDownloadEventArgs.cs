/*
 * Interceptor event data raised during a download, before the head is downloaded. Handlers may set
 * CancelRunHeadAfterDownload, which starts false, to ask that the head not be run afterwards. The
 * progress window is passed through as an untyped object.
 */
using FSInterfaces.V1.Station.Fdt.Online;

namespace FSInterfaces.V1.Station.Online
{
    public class BeforeHeadDownloadEventArgs : OnlineOperationInterceptorEventArgs
    {
        #region Fields
        bool _cancelRunHeadAfterDownload;
        readonly object _progressWindow;
        #endregion
        #region Properties
        public bool CancelRunHeadAfterDownload
        {
            get { return _cancelRunHeadAfterDownload; }
            set { _cancelRunHeadAfterDownload = value; }
        }

        public object ProgressWindow
        {
            get { return _progressWindow; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Failed is fixed to false for this event, and the operation and kind are fixed to
        /// Download and During.
        /// </summary>
        public BeforeHeadDownloadEventArgs(object progressWindow)
            : base(OnlineOperationType.Download, OnlineOperationInterceptionKind.During, false)
        {
            _progressWindow = progressWindow;
        }

        #endregion

        #region Overrides

        public override string ToString()
        {
            return CancelRunHeadAfterDownload == false 
                ? "Run head after download" 
                : "Don't run head after download.";
        }

        #endregion
    }
}
