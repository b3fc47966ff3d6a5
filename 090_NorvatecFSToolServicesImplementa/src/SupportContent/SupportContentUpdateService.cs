/*
 * Ties together the update steps behind one facade. InInstallUpdates forwards to the install
 * service. InDownloadUpdates asks the updates-info service which updates are available and, when
 * it reports back, passes that list to the download service. The completion events of the install
 * and download services are re-raised as OutInstallUpdatesCompleted and
 * OutDownloadUpdatesCompleted.
 */
using System;
using System.ComponentModel.Design;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.SupportContent
{
    public class SupportContentUpdateService : ServiceContainer, ISupportContentUpdateService
    {
        private readonly ISupportContentDownloadService _downloadService;
        private readonly ISupportContentInstallService _installService;
        private readonly ISupportContentUpdatesInfoService _updatesInfoService;

        public SupportContentUpdateService(ISupportContentDownloadService downloadService, ISupportContentInstallService installService,
            ISupportContentUpdatesInfoService updatesInfoService)
        {
            _downloadService = downloadService;
            AddService(typeof(ISupportContentDownloadService), _downloadService);
            _installService = installService;
            AddService(typeof (ISupportContentInstallService), _installService);
            _updatesInfoService = updatesInfoService;
            AddService(typeof (ISupportContentUpdatesInfoService), _updatesInfoService);

            // Wiring in the constructor means inner completions are relayed as soon as the object
            // exists.
            WireServiceEvents();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    UnwireServiceEvents();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Downloads do not start here; they start only when the availability check reports back
        /// through DetermineAvailableUpdatesCompleted.
        /// </summary>
        public void InDownloadUpdates()
        {
            _updatesInfoService.InDetermineAvailableUpdates();
        }

        public void InInstallUpdates()
        {
            _installService.InInstallUpdates();
        }

        /// <summary>
        /// Both services are cancelled regardless of which of them is currently running.
        /// </summary>
        public void InCancel()
        {
            _downloadService.InCancel();
            _installService.InCancel();
        }

        public event Action OutInstallUpdatesCompleted;

        public event Action OutDownloadUpdatesCompleted;

        private void WireServiceEvents()
        {
            _downloadService.OutDownloadCompleted += DownloadCompleted;
            _installService.OutInstallationCompleted += InstallationCompleted;
            _updatesInfoService.OutDetermineAvailableUpdatesCompleted += DetermineAvailableUpdatesCompleted;
        }

        /// <summary>
        /// The available list is passed unchanged to the download service; resetInstalledUpdates is
        /// not used here.
        /// </summary>
        private void DetermineAvailableUpdatesCompleted(System.Collections.Generic.IEnumerable<AvailableDownload> availableDownloads, bool resetInstalledUpdates)
        {
            _downloadService.InDownloadUpdates(availableDownloads);
        }

        private void UnwireServiceEvents()
        {
            _downloadService.OutDownloadCompleted -= DownloadCompleted;
            _installService.OutInstallationCompleted -= InstallationCompleted;
            _updatesInfoService.OutDetermineAvailableUpdatesCompleted -= DetermineAvailableUpdatesCompleted;
        }

        /// <summary>
        /// The event is raised on whatever thread the install service uses, such as the worker's
        /// completion thread or a thread-pool thread after a pending-update wait.
        /// </summary>
        private void InstallationCompleted()
        {
            var h = OutInstallUpdatesCompleted;
            if (h != null)
                h();
        }

        private void DownloadCompleted()
        {
            var h = OutDownloadUpdatesCompleted;
            if (h != null)
                h();
        }
    }
}
