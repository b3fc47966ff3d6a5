using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;

using log4net;

using Norvatec.FSTool.Services.Implementations.Helpers;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    /// <summary>
    /// Tracks the lock files created by this process in this instance, keyed by full lock file
    /// name. Dispose releases all of them.
    /// </summary>
    public class SecurityInfoService : IDisposable, ISecurityInfoService
    {
        private const string LockFileBaseName = "lock";
        /// <summary>
        /// Each key has the form "&lt;folder&gt;\lock.&lt;process id&gt;" and maps to the stream
        /// that keeps that file open.
        /// </summary>
        private readonly Dictionary<string, FileStream> _locks = new Dictionary<string, FileStream>();
        private readonly ILog                           _logger = LogManager.GetLogger(typeof(SecurityInfoService));
        private          bool                           _disposed;

        #region Public

        /// <summary>
        ///     Check current windows user's admin rights
        /// </summary>
        /// <returns>true in case of success and false otherwise</returns>
        public bool CheckCurrentUserAdminRights()
        {
            var rc = false;

            try
            {
                var identity = WindowsIdentity.GetCurrent();
                if (identity != null)
                {
                    // With UAC, an administrator's filtered token fails this role check, so on
                    // Windows 6.x and later the token elevation type is consulted next.
                    rc = new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);

                    if (!rc)
                    {
                        // In case of Vista or 7 the identity is a member of the Administrators group, but not running elevated with elevated admin rights
                        // In this case we are unable to deploy files in ProgramFiles/ProgramData folders
                        // So if the requested path is under ProgramFiles/ProgramData the FSTool needs to be restarted with elevated admin rights using "Run as administrator"

                        if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                        {
                            // check UAC admin rights
                            var size = Marshal.SizeOf(typeof(int));
                            // The buffer holds a single 32-bit TOKEN_ELEVATION_TYPE value and is
                            // freed in the finally block.
                            var tokenElevationTypePtr = Marshal.AllocHGlobal(size);

                            try
                            {
                                // size is passed in as the buffer length and is overwritten with
                                // the length the call reports.
                                rc = SecurityTokenInfo.GetTokenInformation(identity.Token,
                                                                      SecurityTokenInfo.TokenInformationClass.TokenElevationType,
                                                                      tokenElevationTypePtr,
                                                                      size,
                                                                      out size);

                                if (!rc)
                                {
                                    // Retrieve the exact error
                                    var error = Marshal.GetExceptionForHR(Marshal.GetHRForLastWin32Error());

                                    throw new InvalidOperationException("No token available", error);
                                }

                                var tokenElevationType = (SecurityTokenInfo.TokenElevationType)Marshal.ReadInt32(tokenElevationTypePtr);
                                // Full and Limited both count as admin rights, while Default and
                                // unknown values do not. These returns bypass the result logging
                                // at the end of the method.
                                switch (tokenElevationType)
                                {
                                    case SecurityTokenInfo.TokenElevationType.TokenElevationTypeDefault:
                                        return false;

                                    case SecurityTokenInfo.TokenElevationType.TokenElevationTypeFull:
                                        return true;

                                    case SecurityTokenInfo.TokenElevationType.TokenElevationTypeLimited:
                                        return true;

                                    default:
                                        return false;
                                }
                            }
                            finally
                            {
                                if (tokenElevationTypePtr != IntPtr.Zero)
                                {
                                    Marshal.FreeHGlobal(tokenElevationTypePtr);
                                }
                            }
                        }
                        else
                        {
                            rc = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error("Failed to retrieve user's admin rights", e);
                // Any exception, including a failed token query, counts as no admin rights.
                rc = false;
            }

            if (rc)
            {
                _logger.DebugFormat("Current user's admin rights were confirmed");
            }
            else
            {
                _logger.Warn("Current user's admin rights could not be determined");
            }

            return rc;
        }

        /// <summary>
        ///     Check write access of the given path
        /// </summary>
        /// <param name="path">The path to check write access of</param>
        /// <returns>true in case of success and false otherwise</returns>
        public bool CheckFolderWriteAccess(string path)
        {
            // Write access is proven by creating, writing and deleting "writetest.txt" in the
            // folder, and a file of that name that already exists is overwritten. A missing folder
            // yields false.
            var rc = false;

            try
            {
                if (Directory.Exists(path))
                {
                    var testfile = Path.Combine(path, "writetest.txt");

                    var sw = File.CreateText(testfile);
                    sw.WriteLine(path);
                    sw.Close();

                    File.Delete(testfile);

                    rc = true;
                }
            }
            catch (Exception e)
            {
                _logger.Error($"Failed to write to path '{path}'.", e);
            }

            if (rc)
            {
                _logger.DebugFormat("Current user has write access to path '{0}'", path);
            }
            else
            {
                _logger.WarnFormat("Current user has no write access to path '{0}'", path);
            }

            return rc;
        }

        #endregion Public

        #region IDisposable

        /// <summary>
        ///     Cleanup of object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable

        #region Lock/Unlock
        /// <summary>
        ///     Tries to lock a path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>
        ///     true if the folder was successfully locked
        /// </returns>
        public bool Lock(string path)
        {
            // The checks run in order: the folder exists, it is writable, then whether this
            // instance already holds the lock. A repeated Lock on the same folder returns true
            // without creating a second file.
            if (!Directory.Exists(path))
            {
                _logger.WarnFormat("Folder {0} doesn't exists.", path);
                return false;
            }

            if (!CheckFolderWriteAccess(path))
            {
                _logger.WarnFormat("Folder {0} couldn't be locked because missing write rights.", path);
                return false;
            }

            // IsLocked sees only this instance's own locks, not lock files left by other
            // processes.
            if (IsLocked(path))
            {
                _logger.InfoFormat("Path {0} is already locked", path);
                return true;
            }

            // try to create lock file
            if (!CreateLockFile(path))
            {
                _logger.ErrorFormat("Folder {0} couldn't be locked.", path);
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Tries to unlock a path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>
        ///     true if the folder was successfully unlocked
        /// </returns>
        public bool Unlock(string path)
        {
            if (!Directory.Exists(path))
            {
                _logger.WarnFormat("Folder {0} doesn't exists.", path);
                return false;
            }

            if (!CheckFolderWriteAccess(path))
            {
                _logger.WarnFormat("Folder {0} couldn't be unlocked because missing write rights.", path);
                return false;
            }

            // Unlocking a folder that this instance has not locked counts as success.
            if (!IsLocked(path))
            {
                _logger.InfoFormat("Folder {0} isn't locked.", path);
                return true;
            }
            if (!RemoveLockFile(path))
            {
                _logger.ErrorFormat("Folder {0} couldn't be unlocked.", path);
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Cleanup of object
        /// </summary>
        /// <param name="disposing">disposing on/off</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // dispose all managed resources
                    foreach (var lockStream in new List<FileStream>(_locks.Values))
                    {
                        // ReleaseLockFileStream removes entries from _locks, so the loop walks
                        // over a copy of the values.
                        ReleaseLockFileStream(lockStream);
                    }
                }

                // The map is cleared even when not disposing, and then only the open streams are
                // left to their finalizers.
                _locks.Clear();
                _disposed = true;
            }
        }

        /// <summary>
        ///     Gets the file name of a lock file for a path.
        /// </summary>
        /// <param name="path">The path.</param>
        private static string GetLockFileName(string path) { return Path.Combine(path, LockFileBaseName) + "." + Process.GetCurrentProcess().Id; }

        /// <summary>
        ///     Creates the lock file.
        /// </summary>
        /// <param name="path">The path.</param>
        private bool CreateLockFile(string path)
        {
            try
            {
                var lockFileName = GetLockFileName(path);
                // FileMode.Create truncates a leftover file with the same process id. FileShare
                // leaves out Delete, so while this stream is open no other process can delete the
                // file.
                var lockFileStream = new FileStream(lockFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // The caller checks IsLocked first, because Add throws on a duplicate key.
                _locks.Add(lockFileName, lockFileStream);
                _logger.DebugFormat("Path {0} is locked successfully", path);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Error occurred during locking of path {0}:{1}", path, ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Removes the lock file.
        /// </summary>
        /// <param name="path">The path.</param>
        private bool RemoveLockFile(string path)
        {
            var lockFileStream = GetLockFileForPath(path);
            return ReleaseLockFileStream(lockFileStream);
        }

        private bool ReleaseLockFileStream(FileStream lockFileStream)
        {
            if (lockFileStream == null)
            {
                return false;
            }

            try
            {
                lockFileStream.Close();
                File.Delete(lockFileStream.Name);
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("Error occurred during removing of file {0}:{1}", lockFileStream.Name, ex.Message);
                return false;
            }
            finally
            {
                // The entry is removed and the stream disposed even when closing or deleting
                // failed. After a failed unlock, IsLocked therefore reports false.
                _locks.Remove(lockFileStream.Name);
                lockFileStream.Dispose();
            }
            return true;
        }

        #endregion Lock/Unlock

        /// <summary>
        ///     Determines whether this instance is locked.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>
        ///     true if this instance is locked; otherwise, false.
        /// </returns>
        public bool IsLocked(string path) { return GetLockFileForPath(path) != null; }

        /// <summary>
        ///     Determines whether this instance is locked by any process.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>
        ///     true if this instance is locked; otherwise, false.
        /// </returns>
        public bool IsLockedByAnyProcess(string path)
        {
            // Every lock file that can be deleted is treated as stale and removed. Files that are
            // held open, including this process's own, cannot be deleted, so the remaining count
            // reflects live locks only.
            CleanUpLockFiles(path);
            return GetLockFiles(path).Length > 0;
        }

        /// <summary>
        ///     Cleans up lock files.
        /// </summary>
        /// <param name="path">The path.</param>
        private static void CleanUpLockFiles(string path)
        {
            foreach (var lockFile in GetLockFiles(path))
            {
                try
                {
                    File.Delete(lockFile);
                }
                catch (IOException)
                {
                    // if we can't delete a lockfile, it's safest to assume that it's in use, so just skip it
                    continue;
                }
            }
        }

        /// <summary>
        ///     Gets the lock files in a folder.
        /// </summary>
        /// <param name="path">The path.</param>
        private static string[] GetLockFiles(string path)
        {
            try
            {
                // "lock.*" matches the lock file of every process, for example "lock.4120".
                return Directory.GetFiles(path, "lock.*");
            }
            catch (IOException)
            {
                // in case of errors we can't really determine whether a lock files exists,
                // so assume it doesn't. This would fail later on, if we really would have
                // locked the folder.
                const int NoLockFiles = 0;
                // An IOException here reports no lock files, so the folder is treated as unlocked.
                return new string[NoLockFiles];
            }
        }

        /// <summary>
        ///     Gets the lock file for path.
        /// </summary>
        /// <param name="path">The path.</param>
        private FileStream GetLockFileForPath(string path)
        {
            var lockFileName = GetLockFileName(path);
            return GetLockFileStream(lockFileName);
        }

        /// <summary>
        ///     Gets the lock file.
        /// </summary>
        /// <param name="lockFileName">Name of the lock file.</param>
        private FileStream GetLockFileStream(string lockFileName)
        {
            if (_locks.TryGetValue(lockFileName, out var fileStream))
            {
                return fileStream;
            }
            return null;
        }
    }
}
