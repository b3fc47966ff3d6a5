using System;
using System.Drawing;
using System.Threading;
using lib.WpfExtensions.Core.Tools;

namespace lib.WpfExtensions.Core.Images
{
    /// <summary>
    /// Accessor for System.Drawing.Image and System.Drawing.Bitmap (or its clone) that provides an interface for
    /// reading information from the image and making a new image based on manipulations.
    /// When the existing Image is used, the initial data members are read and then stored, so later changes to the
    /// Image are not reflected in those data members.
    /// </summary>
    public class ImageAccess : IDisposable
    {
        /// <summary>
        /// The constructor is protected so callers go through Create, which maps a null image to
        /// the shared NullInstance. The size is read once here and never refreshed, so later edits
        /// to the image do not change Size, Width or Height.
        /// </summary>
        protected ImageAccess(Image image, bool takeOwnership)
        {
            _image = image;
            _takeOwnership = takeOwnership;

            // A null image gets no lock object, so any ImageLock taken from this instance locks
            // nothing and exposes a null Image.
            if (_image == null)
            {
                _imageLock = null;
                _size = Size.Empty;
            }
            else
            {
                _imageLock = new object();

                // Really, I shouldn't be locking here because there's no way another
                // thread could possibly be aware of this instance until the constructor
                // has finished running.
                lock (_image)
                {
                    _size = _image.Size;
                }
            }
        }

        /// <summary>
        /// The image is swapped out under the lock, so a caller holding an ImageLock finishes its
        /// work before the image is disposed. A second Dispose finds null and does nothing, and the
        /// image is disposed only when this instance owns it.
        /// </summary>
        public void Dispose()
        {
            using (AcquireLock())
            {
                Image image = Interlocked.Exchange(ref _image, null);
                if (image != null)
                {
                    if (_takeOwnership) image.Dispose();
                }

                _size = Size.Empty;
            }
        }

        /// <summary>
        /// Create an ImageAccess for the given Image
        /// </summary>
        /// <param name="image">Drawing image.  May be null.</param>
        /// <returns>ImageAccess for the given Image.</returns>
        /// <remarks>The Image is not cloned; it's disposed when you dispose the returned instance.</remarks>
        public static ImageAccess Create(Image image)
        {
            return Create(image, true);
        }

        /// <summary>
        /// Create an ImageAccess for the given Image
        /// </summary>
        /// <param name="image">Drawing image.  May be null.</param>
        /// <param name="takeOwnership">If true, the image will be
        /// disposed when you dispose this instance.</param>
        /// <returns>Bitmap accessor</returns>
        /// <remarks>The image is not cloned.</remarks>
        public static ImageAccess Create(Image image, bool takeOwnership)
        {
            if (image == null)
            {
                // Every null image shares this one instance. It has no image and no lock, so
                // disposing it only resets an already empty size.
                return NullInstance;
            }

            return new ImageAccess(image, takeOwnership);
        }

        /// <summary>
        /// Return an ImageAccess that accesses a cloned Image of the original.  Clones
        /// the Image.
        /// </summary>
        /// <returns>ImageAccess accessing cloned image</returns>
        public ImageAccess Clone()
        {
            // The clone is taken under the original's lock. When there is no image, the same
            // instance is returned instead of a copy, so the caller must not dispose it as if it
            // were separate.
            Image newImage = CreateImageClone();
            if (newImage == null) return this; // No use cloning no image

            // MemberwiseClone copies _takeOwnership and _size. The clone then gets its own lock
            // object, so the two instances never block each other.
            var img = (ImageAccess) MemberwiseClone();
            img._imageLock = new object();
            img._image = newImage;
            img._takeOwnership = true;
            return img;
        }

        /// <summary>
        /// Size of the image.  Note that this is a stored value, so any manipulation
        /// made to the image will not be reflected in this value.
        /// </summary>
        public Size Size
        {
            get { return _size; }
        }

        /// <summary>
        /// Height of the initial image.  Will be zero if no image is present.
        /// </summary>
        public int Height
        {
            get { return Size.Height; }
        }

        /// <summary>
        /// The width of the initial image.  Will be zero if no image is present.
        /// </summary>
        public int Width
        {
            get { return Size.Width; }
        }

        /// <summary>
        /// Indicates whether or not the accessor contains an image
        /// </summary>
        public bool ContainsImage
        {
            get { return _image != null; }
        }

        /// <summary>
        /// Acquire a lock for manipulating the image.  Call Dispose on the returned ImageLock
        /// to release the lock.
        /// </summary>
        /// <returns></returns>
        public ImageLock AcquireLock()
        {
            // The ImageLock enters the monitor in its constructor and keeps it until it is
            // disposed, so the caller must always dispose it, for example with a using block.
            return new ImageLock(_image, _imageLock);
        }

        /// <summary>
        /// Create a Image clone of the current Image.  The caller owns the returned Image.
        /// </summary>
        /// <returns>An Image clone, or null if no image is contained by this object</returns>
        public Image CreateImageClone()
        {
            // The first check skips taking a lock when there is no image. The second check, made
            // under the lock, catches a Dispose that ran in between.
            if (_image == null) return null;

            using (ImageLock imageLock = AcquireLock())
            {
                if (imageLock.Image == null) return null;
                return (Image) imageLock.Image.Clone();
            }
        }

        /// <summary>
        /// Save the image in this object to byte array
        /// </summary>
        /// <returns>Encoded image as byte array</returns>
        public byte[] SaveToByteArray()
        {
            if (_image == null) return null;

            using (ImageLock imageLock = AcquireLock())
            {
                if (imageLock.Image == null) return null;
                return ImageUtils.SaveToByteArray(imageLock.Image);
            }
        }

        /// <summary>
        /// Create a WPF bitmap from this image
        /// </summary>
        /// <returns>WPF bitmap, or null if no image is available</returns>
        public System.Windows.Media.Imaging.BitmapSource ToBitmapSource()
        {
            if (_image == null) return null;

            using (ImageLock imageLock = AcquireLock())
            {
                if (imageLock.Image == null) return null;
                return ImageUtils.ToBitmapSource(imageLock.Image);
            }
        }

        public override string ToString()
        {
            if (_image != null)
                return "Image available";
            else
                return "No image";
        }

        private Image _image;
        private bool _takeOwnership;
        private static readonly ImageAccess NullInstance = new ImageAccess(null, false);
        private object _imageLock;
        private Size _size;
    }
}
