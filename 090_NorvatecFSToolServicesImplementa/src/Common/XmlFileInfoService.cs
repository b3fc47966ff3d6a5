/*
 * Turns an XML list of downloadable files into AvailableDownload objects and works out which of
 * them are still needed after a given file. Each /files/file element becomes a main download, and
 * the elements nested under it become its incremental downloads, keyed by publish date.
 * GetMissingDownloads and GetAllDownloads flatten this two-level list into one ordered list, with
 * each main download followed by its incremental downloads. Parsing errors are logged and yield an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using log4net;

using Norvatec.FSTool.Services.Interfaces;
using Norvatec.FSTool.Services.Interfaces.Enums;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    /// <summary>
    ///     Service implementation
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class XmlFileInfoService : IXmlFileInfoService
    {
        #region Fields

        private readonly ILog   logger;
        private readonly string xPath = "/files/file";

        #endregion Fields

        #region Constructors

        public XmlFileInfoService() { logger = LogManager.GetLogger(typeof(XmlFileInfoService)); }

        #endregion Constructors

        #region IXmlFileInfoService

        /// <summary>
        ///     Gets the available downloads from xml document.
        /// </summary>
        /// <param name="document">The document.</param>
        public List<AvailableDownload> GetAvailableDownloads(XmlDocument document)
        {
            var result = new List<AvailableDownload>();

            try
            {
                // GenerateDownloadHierarchy builds the whole list before AddRange, so one bad
                // element anywhere leaves the result empty, not partly filled.
                result.AddRange(this.GenerateDownloadHierarchy(document));
                logger.DebugFormat("Download information were retrieved from xml file");
            }
            catch (Exception ex)
            {
                logger.Error("Failed to retrieve downloadinformation from XML", ex);
            }
            return result;
        }

        /// <summary>
        ///     Gets the available downloads from xml string.
        /// </summary>
        /// <param name="xml">The xml.</param>
        public List<AvailableDownload> GetAvailableDownloads(string xml)
        {
            var result = new List<AvailableDownload>();

            try
            {
                var document = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the XML are not
                // fetched while loading.
                document.XmlResolver = null;
                document.LoadXml(xml);
                result.AddRange(this.GenerateDownloadHierarchy(document));
            }
            catch (Exception ex)
            {
                logger.Error("Failed to retrieve downloadinformation from XML", ex);
            }
            return result;
        }

        /// <summary>
        /// Example: for main downloads A (incrementals a1, a2), B (b1) and C, a latestFileId of B
        /// returns b1, C and C's incrementals. An id of a1 returns what A.GetMissingDownloads(a1)
        /// gives, then B, b1 and C. An id found nowhere is logged and gives an empty list.
        /// </summary>
        public List<AvailableDownload> GetMissingDownloads(List<AvailableDownload> allDownloads, Guid latestFileId)
        {
            var missingDownloadsResult = new List<AvailableDownload>();

            // find last main download in all available downloads
            var index = allDownloads.FindLastIndex(d => Equals(d.FileId, latestFileId));
            // FindLastIndex returns the last match when an id occurs more than once, and -1 when
            // none does.
            if (index >= 0)
            {
                // latest file id is main download, so we just use all incremental downloads
                missingDownloadsResult.AddRange(allDownloads[index].IncrementalDownloads.Values);
            }
            else
            {
                // latest file id is not a main download -> try searching for latest file id in incremental downloads
                index = allDownloads.FindLastIndex(d => new List<AvailableDownload>(d.IncrementalDownloads.Values).Find(incDwnl => Equals(incDwnl.FileId, latestFileId)) != null);
                if (index >= 0)
                {
                    missingDownloadsResult.AddRange(allDownloads[index].GetMissingDownloads(latestFileId));
                }
            }

            // index is negative here only when neither search found the id; otherwise it points at
            // the main download that is, or contains, the latest file.
            if (index < 0)
            {
                logger.ErrorFormat("Latest download file Id:{0} not found in the downloads list", latestFileId);
                return missingDownloadsResult;
            }

            logger.DebugFormat("Latest main download {0}", allDownloads[index]);
            // add all missing downloads after latest main download and his incremental downloads
            for (var i = index + 1; i < allDownloads.Count; i++)
            {
                // Each main download after that position is added, followed by all of its
                // incremental downloads.
                var download = allDownloads[i];
                logger.DebugFormat("Add to list of missing downloads {0}", download);
                missingDownloadsResult.Add(download);
                missingDownloadsResult.AddRange(download.IncrementalDownloads.Values);
            }

            return missingDownloadsResult;
        }

        /// <summary>
        /// Flattens the list into each main download followed by its incremental downloads, in the
        /// order IncrementalDownloads.Values yields them.
        /// </summary>
        public List<AvailableDownload> GetAllDownloads(List<AvailableDownload> allDownloads)
        {
            var allDownloadsResult = new List<AvailableDownload>();

            foreach (var download in allDownloads)
            {
                allDownloadsResult.Add(download);
                allDownloadsResult.AddRange(download.IncrementalDownloads.Values);
            }
            
            return allDownloadsResult;
        }

        #endregion IXmlFileInfoService

        #region Methods

        /// <summary>
        ///     Generates the download hierarchy.
        /// </summary>
        /// <param name="document">The document.</param>
        private List<AvailableDownload> GenerateDownloadHierarchy(XmlDocument document)
        {
            var nodeList = document.SelectNodes(this.xPath);
            var items = this.GenerateAvailableDownloads(nodeList);
            // nodeList and items share indices because GenerateAvailableDownloads creates exactly
            // one item per node, in node order, so items[i] belongs to nodeList[i].
            for (var i = 0; i < nodeList.Count; i++)
            {
                var node = nodeList[i];
                if (node.HasChildNodes)
                {
                    // Each child node is parsed as another file record with the same attributes,
                    // and any child lacking them makes the whole parse fail.
                    var updates = this.GenerateAvailableDownloads(node.ChildNodes);
                    if (updates.Count > 0)
                    {
                        foreach (var update in updates)
                        {
                            items[i].IncrementalDownloads.Add(update.PublishDateTime, update);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        ///     Generates the available downloads.
        /// </summary>
        /// <param name="nodes">The nodes.</param>
        private List<AvailableDownload> GenerateAvailableDownloads(XmlNodeList nodes)
        {
            var items = new List<AvailableDownload>();
            foreach (XmlNode node in nodes)
            {
                // A missing attribute gives null here and reading its Value below throws, so every
                // listed attribute is required, parentId included even though its value may be
                // empty.
                var fileId = node.Attributes["fileId"];
                var parentFileId = node.Attributes["parentId"];
                var serverPath = node.Attributes["serverPath"];
                var crc = node.Attributes["crc"];
                var crcType = node.Attributes["crctype"];
                var updateType = node.Attributes["updateType"];
                var versionFrom = node.Attributes["versionFrom"];
                var versionTo = node.Attributes["versionTo"];
                var dateTime = node.Attributes["publishDateTime"];

                var fileIdGuid = new Guid(fileId.Value);
                // An empty parentId becomes Guid.Empty; any other text must be a valid Guid or the
                // constructor throws.
                var parentFileIdGuid = string.IsNullOrEmpty(parentFileId.Value)
                                           ? Guid.Empty
                                           : new Guid(parentFileId.Value);
                var serverPathValue = serverPath.Value;
                var crcValue = crc.Value;
                // Enum names are matched ignoring case; an unknown name throws.
                var crcTypeValue = (CRCType)Enum.Parse(typeof(CRCType),
                                                         crcType.Value,
                                                         true);
                var updateTypeValue = (UpdateType)Enum.Parse(typeof(UpdateType),
                                                               updateType.Value,
                                                               true);
                // Versions must use Version's dotted form such as "1.2.3"; the date is parsed with
                // the process's current culture.
                var versionFromValue = new Version(versionFrom.Value);
                var versionToValue = new Version(versionTo.Value);
                var dateTimeValue = DateTime.Parse(dateTime.Value);

                var item = new AvailableDownload(fileIdGuid,
                                                 parentFileIdGuid,
                                                 serverPathValue,
                                                 crcValue,
                                                 crcTypeValue,
                                                 updateTypeValue,
                                                 versionFromValue,
                                                 versionToValue,
                                                 dateTimeValue);

                items.Add(item);
            }

            return items;
        }

        #endregion Methods
    }
}
