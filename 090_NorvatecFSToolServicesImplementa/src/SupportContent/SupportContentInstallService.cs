/*
 * Installs downloaded support-content archives into the content folder on a background worker.
 * InInstallUpdates asks the process-sync service whether the content is in use or a download is
 * pending, and in either case reports completion at once. If another holder of the update mutex is
 * active, it waits for that holder through the sync service. Otherwise it starts the worker. The
 * worker takes the update mutex, backs up the content folder, extracts the archives in sorted
 * order, deletes them and stores a new folder checksum; on any error it restores the backup.
 * Afterward it removes the backup and releases the mutex, and the worker's completion raises
 * OutInstallationCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using log4net;
using Microsoft.VisualBasic.FileIO;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.SupportContent
{
    public class SupportContentInstallService : ServiceContainer, ISupportContentInstallService
    {
        private readonly IConfigurationService _configService;
        private readonly IZipService _zipService;
        private readonly ICheckSumService _checkSumService;
        private readonly ISupportContentProcessSyncService _syncService;
        /// <summary>
        /// Cancellation support lets InCancel set CancellationPending, which ExtractFiles checks
        /// after each archive.
        /// </summary>
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private readonly ILog _logger = LogManager.GetLogger(typeof (SupportContentInstallService));

        public SupportContentInstallService(IConfigurationService configService, IZipService zipService, ICheckSumService checkSumService, 
            ISupportContentProcessSyncService syncService)
        {
            _configService = configService;
            AddService(typeof(IConfigurationService), _configService);
            _zipService = zipService;
            AddService(typeof(IZipService), _zipService);
            _checkSumService = checkSumService;
            AddService(typeof(ICheckSumService), _checkSumService);
            _syncService = syncService;
            AddService(typeof(ISupportContentProcessSyncService), _syncService);

            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += HandleDoWork;
            _worker.RunWorkerCompleted += HandleRunWorkerCompleted;

            WireServiceEvents();
        }

        private void WireServiceEvents()
        {
            _syncService.OutPendingUpdateCompleted += SyncServicePendingUpdateCompleted;
        }

        private void UnwireServiceEvents()
        {
            _syncService.OutPendingUpdateCompleted -= SyncServicePendingUpdateCompleted;
        }

        /// <summary>
        /// This handler is called from the sync service's wait, which runs on a thread-pool thread,
        /// so OutInstallationCompleted can be raised on that thread here.
        /// </summary>
        private void SyncServicePendingUpdateCompleted()
        {
            _logger.Debug("Pending update completed.");
            InvokeOutInstallationCompleted();
        }

        /// <summary>
        /// Detaching the handlers means neither the worker nor the sync service calls back into
        /// this instance after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    UnwireServiceEvents();
                    _worker.DoWork -= HandleDoWork;
                    _worker.RunWorkerCompleted -= HandleRunWorkerCompleted;
                    _worker.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public void InInstallUpdates()
        {
            InInstallUpdatesCore();
        }

        /// <summary>
        /// The order of the checks matters. Content in use and a pending download both end at once
        /// with a completion event, so callers continue their chain. An update held elsewhere is
        /// waited for instead of being skipped. Only when all three checks are false does the
        /// worker run.
        /// </summary>
        private void InInstallUpdatesCore()
        {
            if (IsContentAlreadyInUse)
            {
                _logger.Warn(string.Format("Content is already in use. Cancel the installation."));
                InvokeOutInstallationCompleted();
                return;
            }

            if (IsDownloadPending)
            {
                _logger.Warn(string.Format("Download is already pending. Cancel the installation."));
                InvokeOutInstallationCompleted();
                return;
            }

            // This is true whenever the named mutex exists, meaning some process, this one
            // included, has a handle to it open.
            if (IsUpdatePending)
            {
                StartWaitForPendingUpdate();
                return;
            }

            StartUpdate();
        }

        private void StartWaitForPendingUpdate()
        {
            _logger.Debug("Start waiting for pending update.");
            _syncService.InWaitForPendingUpdate();
        }

        private bool IsUpdatePending
        {
            get { return _syncService.IsUpdatePending; }
        }

        private void StartUpdate()
        {
            // If the worker is busy, only a warning is logged and no completion is raised for this
            // call; the running job raises completion when it ends.
            if (!_worker.IsBusy)
            {
                _worker.RunWorkerAsync();
            }
            else
            {
                _logger.Warn("Update is already started.");
            }
        }

        public event Action OutInstallationCompleted;

        /// <summary>
        /// Stops the worker between archives and wakes a thread waiting on a pending update
        /// elsewhere.
        /// </summary>
        public void InCancel()
        {
            if (_worker.IsBusy)
            {
                _worker.CancelAsync();
            }
            _syncService.InCancel();
        }

        internal void InvokeOutInstallationCompleted()
        {
            var handler = OutInstallationCompleted;
            if (handler != null)
                handler();
        }

        private string SupportContentRootPath
        {
            get { return _configService.SupportContentContentRootPath; }
        }

        /// <summary>
        /// The backup sits beside the content folder: a content root of "C:\data\content" gives
        /// "C:\data\content_backup".
        /// </summary>
        private string BackupSupportContentRootPath
        {
            get { return SupportContentRootPath + "_backup"; }
        }

        /// <summary>
        /// This runs whether the work succeeded, failed, was cancelled, or returned early because
        /// BeginUpdate failed; e.Error and e.Cancelled are not inspected.
        /// </summary>
        private void HandleRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            InvokeOutInstallationCompleted();
        }

        /// <summary>
        /// Returns null, not an empty list, when the folder is missing, unreadable or empty, so the
        /// caller skips the whole extraction, backup included.
        /// </summary>
        private IEnumerable<string> GetDownloadedUpdateFiles()
        {
            if (!Directory.Exists(_configService.LocalUpdatesPath))
            {
                _logger.WarnFormat("Updates folder {0} not found", _configService.LocalUpdatesPath);
                return null;
            }

            string[] files;
            try
            {
                files = Directory.GetFiles(_configService.LocalUpdatesPath);

            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                return null;
            }
            if (files.Length == 0)
                return null;

            // Sorting by full path orders the archives by file name within the folder, so
            // "upd_001.zip" is extracted before "upd_002.zip"; a directory listing cannot contain
            // the same path twice, so Add never meets a duplicate key.
            var sorted = new SortedList<string, string>();
            foreach (var file in files)
            {
                sorted.Add(file, file);
            }
            return sorted.Values;
        }

        private void HandleDoWork(object sender, DoWorkEventArgs e)
        {
            PerformUpdate();
        }

        /// <summary>
        /// BeginUpdate returns false only when the mutex could not be created; nothing is then
        /// extracted. EndUpdate in finally releases the mutex on this same worker thread even if
        /// the core step throws.
        /// </summary>
        private void PerformUpdate()
        {
            _logger.Debug(string.Format("Update started"));
            if (!BeginUpdate())
            {
                _logger.Debug(string.Format("Update couldn't be started because the process synchronization."));
                return;
            }
            try
            {
                PerformUpdateCore();
            }
            finally
            {
                EndUpdate();
            }
            _logger.Debug(string.Format("Update completed"));
        }

        /// <summary>
        /// Any exception from backup, extraction, deletion or checksum is logged and triggers a
        /// rollback. The archives are deleted only after all of them have been extracted, so a
        /// failed extraction leaves them in place. The backup folder is removed in every case.
        /// </summary>
        private void PerformUpdateCore()
        {
            try
            {
                var files = GetDownloadedUpdateFiles();
                if (files != null)
                {
                    _logger.Debug("Extraction started");
                    BackupDestinationFolder();
                    ExtractFiles(files);
                    _logger.Debug("Extraction completed successfully");
                    DeleteFiles(files);
                    UpdateSupportContentCheckSum();
                }
            }
            catch (Exception ex)
            {
                RollbackBackupDestinationFolder();
                _logger.Error(ex.Message);
            }
            try
            {
                RemoveBackupDestinationFolder();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        private void EndUpdate()
        {
            _syncService.InEndUpdate();
        }

        private void UpdateSupportContentCheckSum()
        {
            // The checksum is computed over the newly extracted content and stored in
            // configuration.
            _configService.CheckSumLastUpdate = _checkSumService.CalculateFolderCheckSum(SupportContentRootPath);
        }

        private void DeleteFiles(IEnumerable<string> zipFiles)
        {
            _logger.Debug("Delete update files");
            foreach (var file in zipFiles)
            {
                File.Delete(file);
            }
        }

        private void ExtractFiles(IEnumerable<string> zipFiles)
        {
            foreach (var zipFile in zipFiles)
            {
                _logger.DebugFormat("Extract file {0} to {1}", zipFile, SupportContentRootPath);
                _zipService.ExtractZipFile(zipFile, SupportContentRootPath, Interfaces.Enums.CRCType.BackupAfterUnPack);
                // Cancellation is checked only after an archive has been fully extracted, so the
                // archive in progress always finishes.
                if (_worker.CancellationPending)
                {
                    _logger.Debug("Extraction cancelled");
                    // A cancel ends as a failure does: the caller restores the previous content,
                    // and the archives stay for the next install.
                    throw new OperationCanceledException("Extraction cancelled");
                }
            }
        }

        private bool BeginUpdate()
        {
            return _syncService.InBeginUpdate();
        }

        private bool IsDownloadPending
        {
            get { return _syncService.IsDownloadPending; }
        }

        private bool IsContentAlreadyInUse
        {
            get { return _syncService.IsContentInUse; }
        }

        private void BackupDestinationFolder()
        {
            // Without an existing content folder no backup is made, and the later rollback then
            // finds no backup and does nothing.
            if (!FileSystem.DirectoryExists(SupportContentRootPath))
                return;

            FileSystem.CopyDirectory(SupportContentRootPath, BackupSupportContentRootPath);
        }

        /// <summary>
        /// The current content is deleted and the backup is renamed in its place. Path.GetFileName
        /// takes the last path segment, for example "content", because RenameDirectory expects a
        /// name rather than a path. Both folders must exist for anything to happen.
        /// </summary>
        private void RollbackBackupDestinationFolder()
        {
            if (!FileSystem.DirectoryExists(SupportContentRootPath))
                return;

            if (!FileSystem.DirectoryExists(BackupSupportContentRootPath))
                return;

            FileSystem.DeleteDirectory(SupportContentRootPath, DeleteDirectoryOption.DeleteAllContents);
            FileSystem.RenameDirectory(BackupSupportContentRootPath, Path.GetFileName(SupportContentRootPath));
        }

        /// <summary>
        /// Errors are logged and swallowed, so a leftover backup never turns a finished update into
        /// a failure.
        /// </summary>
        private void RemoveBackupDestinationFolder()
        {
            try
            {
                if (!FileSystem.DirectoryExists(BackupSupportContentRootPath))
                    return;

                FileSystem.DeleteDirectory(BackupSupportContentRootPath, DeleteDirectoryOption.DeleteAllContents);
            }
            catch (Exception exception)
            {
                _logger.Error(exception);
            }
        }
    }
}
