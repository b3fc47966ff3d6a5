using System;
using System.Drawing;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// A held lock on an image of an <see cref="IImageAccess"/>; disposing it releases the lock.
    /// </summary>
    public interface IImageLock : IDisposable
    {
        Image Image { get; }

        void ReleaseLock();
    }
}
