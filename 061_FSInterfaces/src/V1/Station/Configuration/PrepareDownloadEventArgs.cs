/*
 * Wraps a PrepareDownloadContext for handlers of a download-preparation event. The context is
 * stored as given, with no null check, and ToString embeds the context's own text.
 */
using System;

namespace FSInterfaces.V1.Station.Configuration
{
    public class PrepareDownloadEventArgs : EventArgs
    {
        private readonly PrepareDownloadContext _context;

        public PrepareDownloadContext Context { get { return _context; } }

        public PrepareDownloadEventArgs(PrepareDownloadContext context)
        {
            _context = context;
        }

        public override string ToString()
        {
            return string.Format("Context: {0}", Context);
        }
    }
}
