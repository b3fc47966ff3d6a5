using System;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Reads and downloads files from the support content server.
    /// </summary>
    public interface IRemoteDownloadService
    {
        event Action<int> DownloadProgressChanged;

        /// <summary>Success and the local file name.</summary>
        event Action<bool, string> OutDownloadCompleted;

        event Action OutDownloadCancelled;

        double DownloadProgress { get; }

        void DownloadRemoteFile(string sourceUri, string targetLocalPath);

        void InCancel();

        /// <summary>The text of the file, or null if it could not be read.</summary>
        string ReadRemoteFile(string fileUri);
    }
}
