/*
 * Coordinates support-content work across processes. Installs are serialized by a named system
 * mutex whose name combines the product name and version, so instances of the same version share
 * it; IsUpdatePending only tests whether that mutex exists. Download and in-use status are
 * expressed as folder locks held through the security service. A waiter can block on the mutex on
 * a thread-pool thread and raise OutPendingUpdateCompleted once it obtains it, while InCancel
 * wakes that waiter without raising the event.
 */
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.SupportContent
{
    public class SupportContentProcessSyncService : ServiceContainer, ISupportContentProcessSyncService
    {
        private readonly IConfigurationService _configService;
        private readonly ISecurityInfoService _securityService;
        /// <summary>
        /// This is non-null only while a waiter is running, and InCancel uses that to decide
        /// whether there is anything to signal.
        /// </summary>
        private AutoResetEvent _cancelEvent;
        private readonly string _updateMutexName;
        private Mutex _updateMutex;
        private readonly ILog _logger = LogManager.GetLogger(typeof(SupportContentProcessSyncService));
        private bool _disposed;

        public SupportContentProcessSyncService(IConfigurationService configService, ISecurityInfoService securityService)
        {
            _updateMutexName = String.Format("{0}_{1}_{2}", Application.ProductName, Application.ProductVersion, "_SupportContentUpdatePending");

            _configService = configService;
            AddService(typeof(IConfigurationService), _configService);
            _securityService = securityService;
            AddService(typeof (ISecurityInfoService), _securityService);
        }

        /// <summary>
        /// Passing true requests initial ownership, and the instance is kept in _updateMutex until
        /// InEndUpdate. The method returns false only when construction throws, for example on
        /// access denied.
        /// </summary>
        public bool InBeginUpdate()
        {
            try
            {
                _logger.Debug("Get update mutex");
                _updateMutex = new Mutex(true, _updateMutexName);
            }
            catch (Exception ex)
            {
                _updateMutex = null;
                _logger.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Release is attempted and any failure is logged, but the handle is closed and the field
        /// cleared either way, so a second call does nothing. A mutex must be released by the
        /// thread that acquired it, and PerformUpdate calls both ends on the worker thread.
        /// </summary>
        public void InEndUpdate()
        {
            if (_updateMutex == null)
                return;
            try
            {
                _logger.Debug("Release update mutex");
                _updateMutex.ReleaseMutex();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);

            }
            _updateMutex.Close();
            _updateMutex = null;
        }

        public bool IsUpdatePending
        {
            get { return MutexExists(_updateMutexName); }
        }

        /// <summary>
        /// Returns at once; the blocking wait runs on a thread-pool thread.
        /// </summary>
        public void InWaitForPendingUpdate()
        {
            ThreadPool.QueueUserWorkItem(_ => WaitForPendingUpdateCore());
        }

        /// <summary>
        /// The wait has no timeout, so it ends only when the mutex is obtained or the cancel event
        /// is set.
        /// </summary>
        private void WaitForPendingUpdateCore()
        {
            int index;
            using (_cancelEvent = new AutoResetEvent(false))
            {
                using (var updateMutex = new Mutex(false, _updateMutexName))
                {
                    // Index 0 means the mutex was acquired (or abandoned), i.e. the other install
                    // is over; the mutex is then released before dispose.
                    index = WaitHandle.WaitAny(new WaitHandle[] { updateMutex, _cancelEvent });
                    if (index == 0)
                        updateMutex.ReleaseMutex();
                }
            }

            // Index 1 means the wait was cancelled; no completion event is raised, so the install
            // service does not report completion for this wait.
            if (index == 0)
            {
                InvokeOutPendingUpdateCompleted();
            }
            // Clearing the field after the using block makes later InCancel calls do nothing.
            _cancelEvent = null;
        }

        public event Action OutPendingUpdateCompleted;

        /// <summary>
        /// Returns the security service's Lock result; the lock on this download path is what
        /// IsDownloadPending detects.
        /// </summary>
        public bool InBeginDownload()
        {
            return _securityService.Lock(_configService.LocalDownloadPath);
        }

        public void InEndDownload()
        {
            _securityService.Unlock(_configService.LocalDownloadPath);
        }

        public void InCancel()
        {
            if (_cancelEvent != null)
                _cancelEvent.Set();
        }

        public bool IsDownloadPending
        {
            get { return _securityService.IsLockedByAnyProcess(_configService.LocalDownloadPath); }
        }

        /// <summary>
        /// The setter does nothing when the content folder does not exist.
        /// </summary>
        public bool IsContentInUse
        {
            get { return GetIsContentInUse(); }
            set { SetIsContentInUse(value); }
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes repeated Dispose calls no-ops; disposing also wakes any
            // running waiter.
            if (!_disposed)
            {
                if (disposing)
                {
                    InCancel();
                }
                _disposed = true;
            }
        }

        private void InvokeOutPendingUpdateCompleted()
        {
            var handler = OutPendingUpdateCompleted;
            if (handler != null)
                handler();
        }

        private void SetIsContentInUse(bool value)
        {
            if (!Directory.Exists(_configService.SupportContentContentRootPath))
                return;

            if (value)
            {
                _securityService.Lock(_configService.SupportContentContentRootPath);
            }
            else
            {
                _securityService.Unlock(_configService.SupportContentContentRootPath);
            }
        }

        private bool GetIsContentInUse()
        {
            return _securityService.IsLockedByAnyProcess(_configService.SupportContentContentRootPath);
        }

        /// <summary>
        /// Any exception from OpenExisting, whether the mutex is not found or access is denied,
        /// counts as absent; the opened handle is disposed at once.
        /// </summary>
        private static bool MutexExists(string mutexName)
        {
            try
            {
                using (Mutex.OpenExisting(mutexName))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
