/*
 * Null-object IImageAccess for the case with no image. It reports zero size and no image, and
 * returns null from CreateImageClone and SaveToByteArray. Its lock does nothing, so callers can
 * use the same acquire-and-dispose pattern without null checks. One lazily created instance is
 * shared.
 */
using System.Drawing;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    internal sealed class NullImageAccess : IImageAccess
    {
        private static NullImageAccess _instance;
        public static NullImageAccess Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new NullImageAccess();
                return _instance;
            }
        }

        /// <summary>
        /// AcquireLock returns this same no-op lock every time. Its Image is null and disposing it
        /// releases nothing, so reusing it carries no state.
        /// </summary>
        private readonly NullImageLock _lock = new NullImageLock();

        private NullImageAccess()
        {
        }

        private sealed class NullImageLock : IImageLock
        {
            public void Dispose()
            {
            }

            public Image Image
            {
                get { return null; }
            }

            public void ReleaseLock()
            {
            }
        }

        public override string ToString()
        {
            return "No image";
        }

        public IImageAccess Clone()
        {
            // Returns itself because there is nothing to copy. Dispose does nothing, so disposing
            // a clone leaves the shared instance usable.
            return this;
        }

        public void Dispose()
        {
        }

        public Size Size
        {
            get { return Size.Empty; }
        }

        public int Height
        {
            get { return 0; }
        }

        public int Width
        {
            get { return 0; }
        }

        public bool ContainsImage
        {
            get { return false; }
        }

        public IImageLock AcquireLock()
        {
            return _lock;
        }

        public Image CreateImageClone()
        {
            return null;
        }

        public byte[] SaveToByteArray()
        {
            return null;
        }
    }
}
