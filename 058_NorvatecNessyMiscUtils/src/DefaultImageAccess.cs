/*
 * Gives lock-guarded access to one non-null Image. Every operation that touches the image goes
 * through AcquireLock, which returns an ImageLock. The lock enters a monitor on the private
 * _imageLock object and leaves it when disposed, which the using blocks here do. Clone copies the
 * image under the lock into a separate instance. Dispose releases the image while holding the
 * lock.
 */
using System.Drawing;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    internal sealed class DefaultImageAccess : IImageAccess
    {
        /// <summary>
        /// Monitor object shared by every ImageLock this instance hands out.
        /// </summary>
        private readonly object _imageLock = new object();

        private Image _image;
        private Size? _size;

        public DefaultImageAccess(Image image)
        {
            System.Diagnostics.Debug.Assert(image != null);
            _image = image;
        }

        public override string ToString()
        {
            return "Image available";
        }


        public IImageAccess Clone()
        {
            var image = CreateImageClone();
            return new DefaultImageAccess(image);
        }

        public void Dispose()
        {
            using (AcquireLock())
            {
                MemberDisposer.Dispose(ref _image);
            }
        }

        public Size Size
        {
            get
            {
                // The size is read once under the lock and cached, so later calls return it
                // without locking.
                if (!_size.HasValue)
                {
                    using (var imageLock = AcquireLock())
                    {
                        _size = imageLock.Image.Size;
                    }
                }

                return _size.Value;
            }
        }

        public int Height
        {
            get
            {
                return Size.Height;
            }
        }

        public int Width
        {
            get
            {
                return Size.Width;
            }
        }

        public bool ContainsImage
        {
            get { return true; }
        }

        public IImageLock AcquireLock()
        {
            return new ImageLock(_image, _imageLock);
        }

        public Image CreateImageClone()
        {
            using (var imageLock = AcquireLock())
            {
                return (Image) imageLock.Image.Clone();
            }
        }

        public byte[] SaveToByteArray()
        {
            using (var imageLock = AcquireLock())
            {
                return ImageUtils.SaveToByteArray(imageLock.Image);
            }
        }
    }
}
