using System;
using System.Drawing;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// Thread-safe access to an image: the image itself is only reachable through a lock.
    /// </summary>
    public interface IImageAccess : IDisposable
    {
        Size Size { get; }

        int Height { get; }

        int Width { get; }

        bool ContainsImage { get; }

        /// <summary>
        /// The caller must dispose the lock; the image stays locked until then.
        /// </summary>
        IImageLock AcquireLock();

        Image CreateImageClone();

        byte[] SaveToByteArray();

        IImageAccess Clone();
    }
}
