/*
 * Works out which support-content downloads to offer. It reads an XML index from the server on a
 * thread-pool thread and compares the stored checksum of the last update with a fresh checksum of
 * the local content folder. When they match, only downloads missing after the last installed file
 * id are kept; otherwise all listed downloads are. Entries failing the hierarchy or version check
 * are dropped, and OutDetermineAvailableUpdatesCompleted publishes the result, which is empty when
 * reading or parsing fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using log4net;
using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.SupportContent
{
  public class SupportContentUpdatesInfoService : ServiceContainer, ISupportContentUpdatesInfoService
  {
    private readonly ILog _logger = LogManager.GetLogger(typeof(SupportContentUpdatesInfoService));

    private readonly ICheckSumService _checkSumService;
    private readonly IConfigurationService _configService;
    private readonly IXmlFileInfoService _xmlFileService;
    private readonly IRemoteDownloadService _downloadService;

    /// <summary>
    /// Relative to the server root. SourceUpdateFileUri joins the two with a forward slash, while
    /// this part keeps a backslash.
    /// </summary>
    private const string UpdateFileName = @"fsddownloads\downloads.xml";

    private readonly Version _currentVersion;

    #region ctor

    public SupportContentUpdatesInfoService(IConfigurationService configService,
                                       ICheckSumService checkSumService, IXmlFileInfoService xmlFileService, IRemoteDownloadService downloadService)
    {
      _configService = configService;
      AddService(typeof(IConfigurationService), _configService);
      _checkSumService = checkSumService;
      AddService(typeof(ICheckSumService), _checkSumService);
      _xmlFileService = xmlFileService;
      AddService(typeof(IXmlFileInfoService), _xmlFileService);
      _downloadService = downloadService;
      AddService(typeof(IRemoteDownloadService), downloadService);

      // The running product version is parsed once and passed to CheckVersion for every candidate
      // download.
      _currentVersion = new Version(Application.ProductVersion);
    }
    #endregion

    public void InDetermineAvailableUpdates()
    {
      // Returns immediately. The result arrives through OutDetermineAvailableUpdatesCompleted,
      // raised on the pool thread, so UI subscribers must marshal back themselves.
      ThreadPool.QueueUserWorkItem(
        _ => DetermineAvailableUpdatesCore());
    }

    private void DetermineAvailableUpdatesCore()
    {
      var availableDownloads = new List<AvailableDownload>();

      try
      {
        availableDownloads.AddRange(GetAvailableDownloads());
      }
      finally
      {
        // Raised from finally so subscribers hear back even when building the list throws; the
        // reset flag is passed as false here.
        InvokeOutDetermineAvailableUpdatesCompleted(availableDownloads, false);
      }
    }

    private IEnumerable<AvailableDownload> GetAvailableDownloads()
    {
      var availableDownloads = new List<AvailableDownload>();
      var content = _downloadService.ReadRemoteFile(SourceUpdateFileUri);
      if (string.IsNullOrEmpty(content))
      {
        _logger.WarnFormat("Downloads file {0} couldn't be read.", SourceUpdateFileUri);
        return availableDownloads;
      }

      _logger.DebugFormat("Updates file {0} content {1}", SourceUpdateFileUri, content);

      // Parse xml
      var xmlDoc = new XmlDocument { XmlResolver = null };
      // XmlResolver is null, so external references in the downloaded document are not resolved
      // while loading.
      try
      {
        xmlDoc.LoadXml(content);
      }
      catch (Exception ex)
      {
        _logger.ErrorFormat("Exception occurred by interpreting of {0} : {1} .", SourceUpdateFileUri, ex.Message);
        return availableDownloads;
      }

      try
      {
        // Read all available downloads from xml document
        var allDownloadsFromOnline = _xmlFileService.GetAvailableDownloads(xmlDoc);

        // Check for modified or missing files by checksum comparison
        var lastCrc = _configService.CheckSumLastUpdate;
        var lastMissingInSyncFileId = _configService.FileIdLastUpdate;
        var currentCrc = _checkSumService.CalculateFolderCheckSum(SupportContentRootPath);
        _logger.DebugFormat("LastCheckSum: {0} CurrentCheckSum: {1} LastFileId: {2}", lastCrc, currentCrc,
          lastMissingInSyncFileId);

        IEnumerable<AvailableDownload> missingContent;
        // On a first run no checksum is stored, so CheckSumLastUpdate is 0, while a missing
        // content folder gives -1. The two differ and every listed download is offered.
        if (lastCrc == currentCrc)
        {
          _logger.Debug("Checksum check succesfull. Get only missing downloads.");
          // With matching checksums, an empty or malformed stored id makes the Guid constructor
          // throw. The catch below then returns the list as built so far, which is empty at that
          // point.
          missingContent = _xmlFileService.GetMissingDownloads(allDownloadsFromOnline, new Guid(lastMissingInSyncFileId));
        }
        else
        {
          _logger.Debug("Checksum check failed. Get all downloads.");
          missingContent = _xmlFileService.GetAllDownloads(allDownloadsFromOnline);
        }

        // check structure and current software version to avoid to loose supported languages
        foreach (var download in missingContent)
        {
          // Both checks must pass; rejected entries are only logged.
          if (download.CheckDownloadHierarchy() && download.CheckVersion(_currentVersion))
            availableDownloads.Add(download);
          else _logger.Warn("Download entry ignored: " + download);
        }
      }
      catch (Exception ex)
      {
        _logger.Error("Exception ocurred: " + ex.Message);
      }

      return availableDownloads;
    }

    #region events/event firing

    public event Action<IEnumerable<AvailableDownload>, bool> OutDetermineAvailableUpdatesCompleted;

    private void InvokeOutDetermineAvailableUpdatesCompleted(IEnumerable<AvailableDownload> availableDownloads, bool resetInstalledUpdates)
    {
      var handler = OutDetermineAvailableUpdatesCompleted;
      handler?.Invoke(availableDownloads, resetInstalledUpdates);
    }
    #endregion

    private string ServerRootPath => _configService.ServerRootPath;

    private string SourceUpdateFileUri => ServerRootPath + "/" + UpdateFileName;

    private string SupportContentRootPath => _configService.SupportContentContentRootPath;
  }
}
