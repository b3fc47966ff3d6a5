using System;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Keeps running copies of the tool from updating, downloading and using the content at once.
    /// </summary>
    public interface ISupportContentProcessSyncService
    {
        bool InBeginUpdate();

        void InEndUpdate();

        bool IsUpdatePending { get; }

        void InWaitForPendingUpdate();

        event Action OutPendingUpdateCompleted;

        bool InBeginDownload();

        void InEndDownload();

        void InCancel();

        bool IsDownloadPending { get; }

        bool IsContentInUse { get; set; }
    }
}
