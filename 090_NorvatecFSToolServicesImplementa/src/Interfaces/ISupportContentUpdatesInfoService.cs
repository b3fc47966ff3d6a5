using System;
using System.Collections.Generic;

namespace Norvatec.FSTool.Services.Interfaces
{
    /// <summary>
    /// Finds the downloads the server offers that the local content misses.
    /// </summary>
    public interface ISupportContentUpdatesInfoService
    {
        void InDetermineAvailableUpdates();

        /// <summary>The available downloads, and whether installed updates are to be reset.</summary>
        event Action<IEnumerable<AvailableDownload>, bool> OutDetermineAvailableUpdatesCompleted;
    }
}
