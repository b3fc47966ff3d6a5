/*
 * Downloads a list of support-content update files one at a time and verifies each with a CRC32
 * check; once all succeed, it moves them into the updates folder, numbered by download order.
 * InDownloadUpdates starts the sequence, and each completion event from the remote download
 * service drives the next file through a 1-based index. Any failure, cancellation or disposal ends
 * the run, deletes the partial downloads and releases the shared sync lock. Every path, including
 * refused starts, ends by raising OutDownloadCompleted.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using Norvatec.FSTool.Services.Interfaces;
using Norvatec.FSTool.Services.Interfaces.Enums;
using log4net;
// ReSharper disable PossibleUnintendedLinearSearchInSet
// ReSharper disable LoopCanBeConvertedToQuery

namespace Norvatec.FSTool.Services.Implementations.SupportContent
{
  public class SupportContentDownloadService : ServiceContainer, ISupportContentDownloadService
  {
    private readonly ILog _logger = LogManager.GetLogger(typeof(SupportContentDownloadService));
    private readonly IConfigurationService _configService;
    private readonly IRemoteDownloadService _downloadService;
    private readonly IZipService _zipService;
    private readonly ISupportContentProcessSyncService _syncService;
    private readonly List<AvailableDownload> _downloads = new List<AvailableDownload>();
    /// <summary>
    /// Maps each finished file's id to its local path. It is filled in download order and emptied
    /// when the files are moved into the updates folder.
    /// </summary>
    private readonly Dictionary<string, string> _downloadedFiles = new Dictionary<string, string>();
    private bool _inProgress;
    /// <summary>
    /// 1-based position of the file being downloaded; the Current* properties subtract one to index
    /// _downloads.
    /// </summary>
    private int _currentFileIndex;

    #region ctor

    public SupportContentDownloadService(IConfigurationService configService, IRemoteDownloadService downloadService, IZipService zipService, ISupportContentProcessSyncService syncService)
    {
      _configService = configService;
      AddService(typeof(IConfigurationService), _configService);
      _downloadService = downloadService;
      AddService(typeof (IRemoteDownloadService), _downloadService);
      _zipService = zipService;
      AddService(typeof (IZipService), _zipService);
      _syncService = syncService;
      AddService(typeof (ISupportContentProcessSyncService), _syncService);

      WireServiceEvents();
    }

    #endregion



    #region ISupportContentDownloadService impl

    public void InDownloadUpdates(IEnumerable<AvailableDownload> updates)
    {
      // Refused starts still raise OutDownloadCompleted, so a waiting caller gets its completion
      // event.
      if (IsDownloadPending)
      {
        _logger.Warn("Another instance is processing already a download of support content.");
        InvokeOutDownloadCompleted();
        return;
      }

      if (IsUpdatePending)
      {
        _logger.Warn("Another instance is processing already an update of support content.");
        InvokeOutDownloadCompleted();
        return;
      }

      if (_inProgress)
      {
        _logger.Warn("Download process is already running.");
        InvokeOutDownloadCompleted();
        return;
      }

      _downloads.Clear();
      _downloads.AddRange(updates);
      if (_downloads.Count == 0)
      {
        _logger.Warn("Downloads list is empty.");
        InvokeOutDownloadCompleted();
        return;
      }

      // The flag is set before the first download is requested, so a second call arriving
      // meanwhile is refused.
      _inProgress = true;
      BeginDownload();
    }

    private bool IsUpdatePending => _syncService.IsUpdatePending;
    private bool IsDownloadPending => _syncService.IsDownloadPending;

    public void InCancel()
    {
      // This call does not reset any state itself. The run ends only when the download service
      // reports back through one of its events.
      _downloadService.InCancel();
    }

    public event System.Action OutDownloadCompleted;
    #endregion

    #region dtor/dispose

    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          // An unfinished run is cancelled and closed as failed so the sync service's download
          // lock is released.
          if (_inProgress)
          {
            _downloadService.InCancel();
            DownloadCompleted(false);
          }

          DeleteFiles(LocalDownloadPath);

          UnwireServiceEvents();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
    #endregion

    private void WireServiceEvents()
    {
      _downloadService.OutDownloadCancelled += DownloadServiceDownloadCancelled;
      _downloadService.OutDownloadCompleted += DownloadServiceDownloadCompleted;
    }

    private void UnwireServiceEvents()
    {
      _downloadService.OutDownloadCancelled -= DownloadServiceDownloadCancelled;
      _downloadService.OutDownloadCompleted -= DownloadServiceDownloadCompleted;
    }

    private void DownloadServiceDownloadCompleted(bool success, string destinationFileName)
    {
      if (!success)
      {
        _logger.ErrorFormat("Download of file {0} failed.", CurrentFileUri);
        DownloadCompleted(false);
        return;
      }
      _downloadedFiles.Add(CurrentFileId, destinationFileName);

      if (!CheckCrcSum(destinationFileName, CurrentFileExpectedCrc))
      {
        _logger.ErrorFormat("Crc sum check of file {0} failed.", destinationFileName);
        DownloadCompleted(false);
        return;
      }

      // The index is 1-based, so it equals the count right after the last file. With three
      // downloads, completing index 3 finishes the run, while indexes 1 and 2 advance to the next
      // file.
      if (_currentFileIndex == _downloads.Count)
      {
        DownloadCompleted(true);
        return;
      }

      // continue with next file
      _currentFileIndex++;
      BeginDownloadCurrentFile();
    }

    private void DownloadCompleted(bool success)
    {
      _logger.Info("Download completed. Success: " + success);

      try
      {
        // On success the downloaded files are moved, not deleted. Otherwise everything in the
        // download folder is removed, including files finished earlier in the same run.
        if (success)
        {
          MoveDownloadedFilesIntoUpdatesFolder();
          return;
        }

        DeleteFiles(LocalDownloadPath);

      }
      finally
      {
        // The finally block runs on both paths, so the flag, the download lock and the completion
        // event are handled even if moving or deleting throws.
        _inProgress = false;
        _syncService.InEndDownload();

        InvokeOutDownloadCompleted();
      }
    }

    private bool CheckCrcSum(string destinationFileName, string expectedCrcValue)
    {
      return _zipService.CheckCRC(destinationFileName, CRCType.Crc32, expectedCrcValue);
    }

    private void MoveDownloadedFilesIntoUpdatesFolder()
    {
      _logger.Debug("Move downloaded files into updates folder.");
      if (_downloadedFiles.Count == 0)
        return;

      CreatePathIfNeeded(LocalUpdatesPath);
      var lastId = string.Empty;

      // move files with name 1(1st downloaded file), 2(2nd downloaded file)...
      for (var index = 0; index < _downloadedFiles.Count; index++)
      {
        var kv = _downloadedFiles.ElementAt(index);
        if (index == _downloadedFiles.Count - 1)
          lastId = kv.Key;// remember id of last downloaded file

        var fileName = kv.Value;
        try
        {
          // Targets are named by position plus the original extension, so the second file x.zip
          // becomes 2.zip. If File.Move throws, for example because that name exists, the error is
          // logged and the loop continues.
          var targetFileName = string.Format("{0}{1}", index + 1, Path.GetExtension(fileName));
          targetFileName = Path.Combine(LocalUpdatesPath, targetFileName);

          _logger.InfoFormat("Move {0} to {1}.", fileName, targetFileName);

          File.Move(fileName, targetFileName);
        }
        catch (System.Exception ex)
        {
          _logger.ErrorFormat("Exception occurred during moving of file {0}: {1}", fileName, ex);
        }
      }

      // Only the last entry's id is stored. The updates-info check reads it back to ask for the
      // downloads missing after it.
      if (!string.IsNullOrEmpty(lastId))
        _configService.FileIdLastUpdate = lastId;

      _downloadedFiles.Clear();
    }

    private void DownloadServiceDownloadCancelled()
    {
      _logger.Debug("Download was cancelled.");
      DownloadCompleted(false);
    }

    private void BeginDownload()
    {
      _logger.Debug("Begin download update files.");
      // Starting at 1 matches the 1-based Current* properties and the completion check in
      // DownloadServiceDownloadCompleted.
      _currentFileIndex = 1;
      _downloadedFiles.Clear();
      CreatePathIfNeeded(LocalDownloadPath);
      // Takes the shared download lock that IsDownloadPending reports; DownloadCompleted releases
      // it.
      _syncService.InBeginDownload();
      BeginDownloadCurrentFile();
    }

    private void DeleteFiles(string path)
    {
      _logger.DebugFormat("Delete downloaded files in {0}", path);
      if (!Directory.Exists(path))
        return;

      var fileNames = Directory.GetFiles(path);
      foreach (var fileName in fileNames)
      {
        try
        {
          _logger.DebugFormat("Delete downloaded file {0}", fileName);
          // Files that cannot be deleted are logged and skipped; subfolders are left untouched.
          FileSystem.DeleteFile(fileName);
        }
        catch (System.Exception ex)
        {
          _logger.Error(ex);
        }
      }
    }

    private void CreatePathIfNeeded(string path)
    {
      if (Directory.Exists(path))
        return;

      try
      {
        Directory.CreateDirectory(path);
      }
      catch (System.Exception ex)
      {
        _logger.ErrorFormat("Exception occurred :" + ex.Message);
      }
    }

    private void BeginDownloadCurrentFile()
    {
      _logger.DebugFormat("Begin download file {0}", CurrentFileUri);
      _downloadService.DownloadRemoteFile(CurrentFileUri, LocalDownloadPath);
    }

    /// <summary>
    /// The entry's server path is appended directly to the configured root, with no separator
    /// inserted between them.
    /// </summary>
    private string CurrentFileUri => ServerRootPath + _downloads[_currentFileIndex - 1].ServerPath;

    private string CurrentFileExpectedCrc => _downloads[_currentFileIndex - 1].Crc;

    private string CurrentFileId => _downloads[_currentFileIndex - 1].FileId.ToString();

    private string ServerRootPath => _configService.ServerRootPath;

    private string LocalDownloadPath => _configService.LocalDownloadPath;

    private string LocalUpdatesPath => _configService.LocalUpdatesPath;

    private void InvokeOutDownloadCompleted()
    {
      var handler = OutDownloadCompleted;
      handler?.Invoke();
    }
  }
}
