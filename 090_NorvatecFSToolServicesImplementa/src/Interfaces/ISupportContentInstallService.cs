using System;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Installs downloaded update archives into the support content folder.
    /// </summary>
    public interface ISupportContentInstallService
    {
        void InInstallUpdates();

        void InCancel();

        event Action OutInstallationCompleted;
    }
}
