using System;
using System.Collections.Generic;
using System.Xml;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Reads the downloads file of the server and picks the downloads still missing.
    /// </summary>
    public interface IXmlFileInfoService
    {
        List<AvailableDownload> GetAvailableDownloads(XmlDocument document);

        List<AvailableDownload> GetAvailableDownloads(string xml);

        List<AvailableDownload> GetMissingDownloads(List<AvailableDownload> allDownloads, Guid latestFileId);

        List<AvailableDownload> GetAllDownloads(List<AvailableDownload> allDownloads);
    }
}
