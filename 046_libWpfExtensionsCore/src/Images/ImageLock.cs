using System;
using System.Drawing;
using System.Threading;

namespace lib.WpfExtensions.Core.Images
{
    /// <summary>
    /// Provides thread safe access to an Image within an ImageAccess.
    /// Ownership of the lock is transferred to the ImageLock when it's acquired through ImageAccess
    /// </summary>
    public class ImageLock : IDisposable
    {
        /// <summary>
        /// The monitor is entered here and held until ReleaseLock, so this object must be disposed
        /// on the thread that created it. A null lock object means nothing is locked.
        /// </summary>
        internal ImageLock(Image image, object imageLock)
        {
            Image = image;

            _imageLock = imageLock;
            if (_imageLock != null)
            {
                Monitor.Enter(_imageLock);
            }
        }

        /// <summary>
        /// Image associated with the imageLock.  May be null if no image is available.
        /// </summary>
        public Image Image { get; private set; }

        public void Dispose()
        {
            ReleaseLock();
        }

        /// <summary>
        /// Release the lock taken
        /// </summary>
        public void ReleaseLock()
        {
            // The exchange makes sure Monitor.Exit runs only once, even when Dispose and
            // ReleaseLock are both called. Image is cleared so the image cannot be used after the
            // lock is released.
            object imageLock = Interlocked.Exchange(ref _imageLock, null);
            if (imageLock != null)
            {
                Image = null;
                Monitor.Exit(imageLock);
            }
        }


        private object _imageLock;
    }
}
