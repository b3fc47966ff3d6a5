using System;
using System.Collections.Generic;
using System.Linq;
using Norvatec.FSTool.Services.Interfaces.Enums;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// One archive of support content offered by the server; a main download holds its incremental
    /// downloads ordered by publish date.
    /// </summary>
    public class AvailableDownload
    {
        public AvailableDownload(Guid fileId, Guid parentFileId, string serverPath, string crc, CRCType crcType,
            UpdateType updateType, Version versionFrom, Version versionTo, DateTime publishDateTime)
        {
            FileId = fileId;
            ParentFileId = parentFileId;
            ServerPath = serverPath;
            Crc = crc;
            CrcType = crcType;
            UpdateType = updateType;
            VersionFrom = versionFrom;
            VersionTo = versionTo;
            PublishDateTime = publishDateTime;
        }

        public Guid FileId { get; }

        public Guid ParentFileId { get; }

        public string ServerPath { get; }

        public string Crc { get; }

        public CRCType CrcType { get; }

        public UpdateType UpdateType { get; }

        public Version VersionFrom { get; }

        public Version VersionTo { get; }

        public DateTime PublishDateTime { get; }

        public SortedDictionary<DateTime, AvailableDownload> IncrementalDownloads { get; } = new SortedDictionary<DateTime, AvailableDownload>();

        /// <summary>
        /// The incremental downloads published after the one with the given id.
        /// </summary>
        public IEnumerable<AvailableDownload> GetMissingDownloads(Guid latestFileId)
        {
            return IncrementalDownloads.Values.SkipWhile(d => d.FileId != latestFileId).Skip(1).ToList();
        }

        /// <summary>
        /// A main download has no parent, an incremental download has one; incremental downloads
        /// held here belong to this download.
        /// </summary>
        public bool CheckDownloadHierarchy()
        {
            if ((UpdateType == UpdateType.Main) != (ParentFileId == Guid.Empty))
                return false;
            return IncrementalDownloads.Values.All(d => d.UpdateType == UpdateType.Incremental && d.ParentFileId == FileId);
        }

        /// <summary>
        /// Whether the content is meant for the given software version.
        /// </summary>
        public bool CheckVersion(Version version)
        {
            return VersionFrom <= version && version <= VersionTo;
        }

        public override string ToString()
        {
            return string.Format("{0} {1} {2} ({3}, {4} - {5})", UpdateType, FileId, ServerPath, PublishDateTime, VersionFrom, VersionTo);
        }
    }
}
