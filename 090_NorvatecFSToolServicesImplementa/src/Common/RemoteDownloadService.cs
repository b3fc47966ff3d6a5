/*
 * Downloads one remote file at a time into a local folder in the background, and can also read a
 * remote text file synchronously. A single WebClient, built in the constructor from the proxy and
 * user settings of the configuration service, serves every operation. DownloadRemoteFile starts a
 * transfer and sets the running flag. The client's progress and completion handlers update the
 * stored progress and flag and forward the result to this service's own events. InCancel asks the
 * client to stop, and completion then reports the cancellation. Dispose detaches the handlers and
 * disposes the client.
 */
using System;
using System.ComponentModel;
using System.Net;

using log4net;

using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    public class RemoteDownloadService : System.ComponentModel.Design.ServiceContainer, IRemoteDownloadService
    {
        private readonly IConfigurationService _configService;
        private readonly ILog                  _log = LogManager.GetLogger(typeof(RemoteDownloadService));
        private readonly WebClient             _webClient;

        private readonly int    _proxyPort;
        private readonly string _proxyUrl;
        private readonly string _userDomain;
        private readonly string _userName;
        private readonly string _userPassword;

        private int    _downloadProgress;
        /// <summary>
        /// True from a successful DownloadFileAsync call until the completion handler runs; while
        /// it is set, further DownloadRemoteFile calls do nothing.
        /// </summary>
        private bool   _isDownloadRunning;
        private string _targetFileName;

        /// <summary>
        ///     Initializes a new instance of the <see cref="RemoteDownloadService" /> class.
        /// </summary>
        /// <param name="configService">
        ///     The configuration service. Must not be null.
        /// </param>
        public RemoteDownloadService(IConfigurationService configService)
        {
            if (configService == null)
            {
                throw new ArgumentNullException("configService");
            }

            _configService = configService;
            // Registers the configuration service in this container, so it can be fetched back
            // through GetService(typeof(IConfigurationService)).
            this.AddService(typeof(IConfigurationService),
                            _configService);

            // These values are copied into fields before CreateWebClient runs because it reads
            // them from the fields; later changes to the configuration do not reach the client.
            _proxyUrl      = _configService.ProxyUrl;
            _proxyPort     = _configService.ProxyPort;
            _userName      = _configService.UserName;
            _userPassword  = _configService.UserPassword;
            _userDomain    = _configService.UserDomain;
            _webClient     = this.CreateWebClient();
            WireWebClientEvents();
        }

        #region IRemoteDownloadService Members

        public event Action<int>             DownloadProgressChanged;
        public event Action <bool, string> OutDownloadCompleted;
        public event Action                  OutDownloadCancelled;

        /// <summary>
        ///     Downloads the remote file.
        /// </summary>
        /// <param name="sourceUri">The source URI.</param>
        /// <param name="targetLocalPath">The target local path.</param>
        public void DownloadRemoteFile(string sourceUri, string targetLocalPath)
        {
            try
            {
                if (!_isDownloadRunning)
                {
                    _downloadProgress = 0;
                    var fileName = sourceUri.Substring(sourceUri.LastIndexOf("/") + 1);
                    _targetFileName = System.IO.Path.Combine(targetLocalPath, fileName);
                    _webClient.DownloadFileAsync(new Uri(sourceUri), _targetFileName);
                    // The flag is set only after DownloadFileAsync returns, so if that call
                    // throws, the error is logged and a new download can still start.
                    _isDownloadRunning = true;

                    _log.DebugFormat("Download from source '{0}' to local folder '{1}' was initiated", sourceUri, targetLocalPath);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Download failed! Path: '" + sourceUri + "'", ex);
            }
        }

        /// <summary>
        ///     Dispose all components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    this.UnwireWebClientEvents();
                    if (_webClient != null)
                    {
                        // Handlers are detached before the client is disposed; base.Dispose runs
                        // in finally so the container is disposed even if this part throws.
                        _webClient.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        /// <summary>
        ///     Create a web client
        /// </summary>
        /// <returns>A new instance of webclient</returns>
        private WebClient CreateWebClient()
        {
            try
            {
                var webClient = new WebClient();
                if (_configService.UseManualProxy)
                {
                    // With a manual proxy, the configured user, password and domain are offered as
                    // Basic credentials for exactly that proxy host and port.
                    var proxy = new WebProxy(_proxyUrl, _proxyPort);
                    var credCache = new CredentialCache();
                    var netCred = new NetworkCredential(_userName, _userPassword, _userDomain);

                    credCache.Add(_proxyUrl, _proxyPort, "Basic", netCred);
                    proxy.Credentials = credCache;
                    webClient.Proxy = proxy;
                }
                else
                {
                    // Otherwise the default proxy is kept and given the current Windows user's
                    // credentials.
                    webClient.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                // NoCacheNoStore sends every request to the server and keeps responses out of the
                // cache.
                webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);

                return webClient;
            }
            catch (Exception ex)
            {
                if (_configService.UseManualProxy)
                {
                    _log.Error($"Unable to create WebClient, please verify proxy settings, Error: {ex.Message}", ex);
                }
                else
                {
                    _log.Error($"Unable to create WebClient, Error: {ex.Message}", ex);
                }

                // The constructor then stores null. The null checks in WireWebClientEvents and
                // UnwireWebClientEvents skip, and later uses of the client fail inside their own
                // try blocks and are logged.
                return null;
            }
        }

        /// <summary>
        ///     Wire web client
        /// </summary>
        private void WireWebClientEvents()
        {
            if (_webClient != null)
            {
                _webClient.DownloadFileCompleted     += this.WebClientDownloadFileCompleted;
                _webClient.DownloadProgressChanged += this.WebClientDownloadProgressChanged;
            }
        }

        /// <summary>
        ///     Unwire web client
        /// </summary>
        private void UnwireWebClientEvents()
        {
            if (_webClient != null)
            {
                _webClient.DownloadFileCompleted     -= this.WebClientDownloadFileCompleted;
                _webClient.DownloadProgressChanged -= this.WebClientDownloadProgressChanged;
            }
        }

        /// <summary>
        ///     Cancel the running download
        /// </summary>
        public void InCancel()
        {
            // Progress is reset first, but for a running download the completion handler later
            // sets it to 100 once the cancellation finishes; with nothing running, the call only
            // resets progress.
            _downloadProgress = 0;
            try
            {
                if (_isDownloadRunning)
                {
                    _webClient.CancelAsync();
                }
            }
            catch (Exception e)
            {
                _log.Error("Cancel download failed!", e);
            }
        }

        /// <summary>
        /// Returns the last stored percentage, 0 to 100, widened to double.
        /// </summary>
        public double DownloadProgress { get { return _downloadProgress; } }

        /// <summary>
        ///     Webs the client download progress changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void WebClientDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            _downloadProgress = e.ProgressPercentage;
            // Only multiples of 5 are forwarded, e.g. 35 raises DownloadProgressChanged while 37
            // is only stored.
            if (_downloadProgress % 5 == 0)
                this.OnDownloadProgressChanged();
        }

        /// <summary>
        ///     Event raised after the download is completed
        /// </summary>
        /// <param name="sender">object reference, event sender</param>
        /// <param name="e">Event arguments</param>
        private void WebClientDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Progress becomes 100 and the flag is cleared for every outcome, cancellation and
            // errors included, so a new download can start. A cancelled download raises only
            // OutDownloadCancelled; otherwise OutDownloadCompleted reports success when Error is
            // null.
            _downloadProgress = 100;
            _isDownloadRunning = false;
            if (e.Cancelled)
            {
                OnDownloadCancelled();
                return;
            }
            this.OnDownloadCompleted((e.Error == null),
                                     _targetFileName);
        }

        private void OnDownloadProgressChanged() { DownloadProgressChanged?.Invoke(_downloadProgress); }

        private void OnDownloadCompleted(bool successful, string targetFileName)
        {
            OutDownloadCompleted?.Invoke(successful, targetFileName);

            if (successful)
            {
                _log.DebugFormat("File '{0}' was successfully downloaded", targetFileName);
            }
            else
            {
                _log.DebugFormat("File '{0}' could not be downloaded", targetFileName);
            }
        }

        private void OnDownloadCancelled()
        {
            OutDownloadCancelled?.Invoke();
            _log.DebugFormat("Download was cancelled by the user");
        }

        public string ReadRemoteFile(string fileUri)
        {
            try
            {
                // Uses the shared WebClient synchronously. WebClient refuses a second operation
                // while a download runs, so such a call throws; like any other failure, it is
                // logged and returns null.
                using (var webStream = _webClient.OpenRead(fileUri))
                {
                    using (var reader = new System.IO.StreamReader(webStream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("Error during remote file reading: " + ex.Message);
                return null;
            }
        }
    }
}
