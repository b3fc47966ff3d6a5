namespace Dorreren.AppEditor.LogicEditor.Common.Helper
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Converts GDI+ bitmaps to WPF bitmap sources.
    /// </summary>
    public static class ImageHelper
    {
        [DllImport("gdi32")]
        private static extern int DeleteObject(IntPtr handle);

        /// <summary>
        /// Loads from bitmap.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="disposePassedBitmap">if set to <c>true</c> the passed <paramref name="source"/> bitmap will be disposed (the object reference will be set to null).</param>
        /// <returns></returns>
        public static BitmapSource LoadBitmap(System.Drawing.Bitmap source, bool disposePassedBitmap = false)
        {
            // GetHbitmap creates an unmanaged GDI handle that the garbage collector never frees.
            // The finally block deletes it even when the conversion throws.
            var ip = source.GetHbitmap();
            try
            {
                return Imaging.CreateBitmapSourceFromHBitmap(ip, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(ip);
                // The source bitmap is disposed only after the conversion, because the handle was
                // taken from it.
                if (disposePassedBitmap)
                {
                    Norvatec.Nessy.Misc.Utils.MemberDisposer.Dispose(ref source);
                }
            }
        }
    }
}
