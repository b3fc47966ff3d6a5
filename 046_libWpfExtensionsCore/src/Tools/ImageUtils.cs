using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace lib.WpfExtensions.Core.Tools
{
    /// <summary>
    /// Conversions of System.Drawing images for use in WPF.
    /// </summary>
    public static class ImageUtils
    {
        /// <summary>
        /// Encodes the image as PNG; null gives null.
        /// </summary>
        public static byte[] SaveToByteArray(Image image)
        {
            if (image == null) return null;

            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Creates a frozen WPF bitmap with the image's pixels (through its PNG encoding, so transparency is
        /// kept); null gives null. Being frozen, the result can be used on any thread.
        /// </summary>
        public static BitmapSource ToBitmapSource(this Image image)
        {
            if (image == null) return null;

            using (var stream = new MemoryStream(SaveToByteArray(image)))
            {
                BitmapFrame frame = BitmapFrame.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                frame.Freeze();
                return frame;
            }
        }
    }
}
