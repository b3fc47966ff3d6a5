/*
 * Drives the start screen's support content. Initialize first publishes the current content
 * locations, then, if support content is enabled in configuration, makes sure the root folder
 * exists, raises an update-started event and asks the update service to install pending updates.
 * When the update service reports that installation has finished, it raises update-completed,
 * publishes fresh content locations, locks the content folder through the security service and
 * then requests downloads, so within this class downloads are requested only after an install run
 * reports completion. Content locations are resolved for the current UI culture, with an English
 * fallback.
 */
using System;
using System.ComponentModel.Design;
using System.IO;
using log4net;
using Norvatec.FSTool.Resources;
using Norvatec.FSTool.Services.Interfaces;
using Norvatec.FSTool.Services.Interfaces.Messages;

namespace Norvatec.FSTool.Services.Implementations
{
    /// <summary>
    /// Each collaborator is kept in a field for direct use and is also registered in the base
    /// ServiceContainer, so it can be looked up by its interface type.
    /// </summary>
    public class StartScreenService : ServiceContainer, IStartScreenService
    {
        private readonly IConfigurationService _configService;
        private readonly ISupportContentUpdateService _updateService;
        private readonly ISecurityInfoService _securityInfoService;
        private readonly ILog _logger = LogManager.GetLogger(typeof (StartScreenService));

        public StartScreenService(IConfigurationService configService, ISupportContentUpdateService updateService, ISecurityInfoService securityInfoService)
        {
            _configService = configService;
            // ServiceContainer.AddService throws if the same service type is added twice, so each
            // interface can be registered only once per instance.
            AddService(typeof (IConfigurationService), _configService);
            _updateService = updateService;
            AddService(typeof (ISupportContentUpdateService), _updateService);
            _securityInfoService = securityInfoService;
            AddService(typeof (ISecurityInfoService), _securityInfoService);

            // Subscribing in the constructor means completion events from the update service are
            // handled even before Initialize runs.
            WireServiceEvents();
        }

        /// <summary>
        /// Update work is cancelled first, then the content folder's lock is released so other
        /// processes no longer see the content as in use, and then the handlers are detached;
        /// base.Dispose sits in finally so container teardown still runs if any of these steps
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    _updateService.InCancel();
                    _securityInfoService.Unlock(SupportContentContentRoot);
                    UnwireServiceEvents();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public void Initialize()
        {
            // Raising content-changed before installing lets listeners show whatever content is
            // already on disk while the install runs.
            InvokeOutContentChanged();
            InstallUpdates();
        }

        /// <summary>
        /// A failure to create the folder is only logged, and InstallUpdates still sends the
        /// install request afterward.
        /// </summary>
        private void CreateSupportContentRootIfNeeded()
        {
            if (Directory.Exists(SupportContentRoot))
                return;

            try
            {
                Directory.CreateDirectory(SupportContentRoot);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Error occurred during creating of directory {0}:{1}", SupportContentRoot, ex.Message);
            }
        }

        /// <summary>
        /// The signature matches EventHandler so that this method can be attached to a
        /// language-change event; it re-resolves every URL for the new culture.
        /// </summary>
        public void InLanguageChanged(object sender, EventArgs e)
        {
            InvokeOutContentChanged();
        }

        public event Action<SupportContentChangedMessage> OutContentChanged;

        public event Action OutContentUpdateStarted;

        public event Action OutContentUpdateCompleted;

        private void WireServiceEvents()
        {
            _updateService.OutInstallUpdatesCompleted += InstallUpdatesCompleted;
            _updateService.OutDownloadUpdatesCompleted += DownloadUpdatesCompleted;
        }

        private void UnwireServiceEvents()
        {
            _updateService.OutInstallUpdatesCompleted -= InstallUpdatesCompleted;
            _updateService.OutDownloadUpdatesCompleted -= DownloadUpdatesCompleted;
        }

        /// <summary>
        /// Listeners first hear that the update is done and then receive the new paths. The finally
        /// block makes sure the download step still starts if a listener throws or the lock call
        /// fails.
        /// </summary>
        private void InstallUpdatesCompleted()
        {
            try
            {
                InvokeOutContentUpdateCompleted();
                InvokeOutContentChanged();
                // The process-sync service's IsContentInUse checks the lock on this same
                // configured content path, so later install runs skip while the lock is held.
                _securityInfoService.Lock(SupportContentContentRoot);
            }
            finally
            {
                _updateService.InDownloadUpdates();
            }
        }

        private static void DownloadUpdatesCompleted()
        {
        }

        private void InstallUpdates()
        {
            // When support content is disabled, nothing else happens: there is no started event
            // and no install request, so neither the completion step nor the download step runs.
            if (!_configService.SupportContentEnabled)
                return;

            CreateSupportContentRootIfNeeded();
            // The finally block makes sure the install request goes out even if a listener of the
            // started event throws.
            try
            {
                InvokeOutContentUpdateStarted();
            }
            finally
            {
                _updateService.InInstallUpdates();
            }
        }

        private void InvokeOutContentChanged()
        {
            // The delegate is copied into a local so that a handler unsubscribing between the null
            // check and the call cannot cause a null invocation.
            var changeEvent = OutContentChanged;
            if (changeEvent != null)
                changeEvent(new SupportContentChangedMessage(Area1Url, Area2Url, Area2FlashUrl));
        }

        private void InvokeOutContentUpdateStarted()
        {
            var changeEvent = OutContentUpdateStarted;
            if (changeEvent != null)
                changeEvent();
        }

        private void InvokeOutContentUpdateCompleted()
        {
            var changeEvent = OutContentUpdateCompleted;
            if (changeEvent != null)
                changeEvent();
        }

        /// <summary>
        /// There are two separate configured paths: this content root holds the extracted content
        /// and is locked and unlocked, while SupportContentRoot below is only created if it is
        /// missing.
        /// </summary>
        private string SupportContentContentRoot
        {
            get { return _configService.SupportContentContentRootPath; }
        }

        private string SupportContentRoot
        {
            get { return _configService.SupportContentRootPath; }
        }

        private string SupportContentRootArea1
        {
            get { return SupportContentContentRoot + @"\area1\html"; }
        }

        private string SupportContentRootArea2
        {
            get { return SupportContentContentRoot + @"\area2"; }
        }

        /// <summary>
        /// For a German UI culture, TwoLetterISOLanguageName is "de", so the "_de.swf" file is
        /// tried first. If that file is missing, the "_en.swf" path is returned without checking
        /// whether it exists.
        /// </summary>
        private string Area2FlashUrl
        {
            get
            {
                var culture = ResourceHelper.ResourcePackage.CurrentCulture;
                var flashUrl = SupportContentRootArea2 + @"\flash\sensControl_MiniSite_" + culture.TwoLetterISOLanguageName + ".swf";
                return File.Exists(flashUrl) ? flashUrl : SupportContentRootArea2 + @"\flash\sensControl_MiniSite_en.swf";
            }
        }

        /// <summary>
        /// Uses the same culture fallback as Area2FlashUrl: the file name with the culture's
        /// language code if it exists, otherwise the English name, which is not checked.
        /// </summary>
        private string Area1Url
        {
            get
            {
                var culture = ResourceHelper.ResourcePackage.CurrentCulture;
                var area1Url = SupportContentRootArea1 + @"\Onlinebereich1_content_" + culture.TwoLetterISOLanguageName + ".html";
                return File.Exists(area1Url) ? area1Url : SupportContentRootArea1 + @"\Onlinebereich1_content_en.html";
            }
        }

        private string Area2Url
        {
            get
            {
                var culture = ResourceHelper.ResourcePackage.CurrentCulture;
                var area2Url = SupportContentRootArea2 + @"\html\Onlinebereich2_Mini-Site_content_" + culture.TwoLetterISOLanguageName + ".html";
                return File.Exists(area2Url) ? area2Url : SupportContentRootArea2 + @"\html\Onlinebereich2_Mini-Site_content_en.html";
            }
        }
    }
}
