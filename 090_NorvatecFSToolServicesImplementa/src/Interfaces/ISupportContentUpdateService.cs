using System;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Downloads the available updates of the support content and installs downloaded ones.
    /// </summary>
    public interface ISupportContentUpdateService
    {
        void InDownloadUpdates();

        void InInstallUpdates();

        void InCancel();

        event Action OutInstallUpdatesCompleted;

        event Action OutDownloadUpdatesCompleted;
    }
}
