using System;
using System.Collections.Generic;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Downloads and checks update archives and keeps them for the installation.
    /// </summary>
    public interface ISupportContentDownloadService
    {
        void InDownloadUpdates(IEnumerable<AvailableDownload> updates);

        void InCancel();

        event Action OutDownloadCompleted;
    }
}
