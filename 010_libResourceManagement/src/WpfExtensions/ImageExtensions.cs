using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace lib.ResourceManagement.WpfExtensions
{
    /// <summary>
    /// Turns the WinForms images of resource packages into WPF image sources.
    /// </summary>
    public static class ImageExtensions
    {
        /// <summary>
        /// Returns a frozen copy, so it can be used on any thread.
        /// </summary>
        public static BitmapSource ToBitmapSource(this Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.StreamSource = stream;
                bitmapImage.EndInit();
                bitmapImage.Freeze();
                return bitmapImage;
            }
        }
    }
}
