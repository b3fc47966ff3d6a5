using System.Collections.Generic;
using System.Drawing;

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    /// <summary>
    /// Image access of the generated properties: static reads from the package, and the per-instance
    /// cache behind the Cached* properties (the same pattern as the other ImageResourceHelpers).
    /// </summary>
    public partial class ImageResourceHelper
    {
        private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
        private readonly object _imagesLock = new object();

        public static Bitmap GetImage(string resourceId)
        {
            return _resourcePackage.GetImage(resourceId);
        }

        /// <summary>
        /// The bitmaps stay owned by this helper and are disposed with it.
        /// </summary>
        public Bitmap GetCachedImage(string resourceId)
        {
            lock (_imagesLock)
            {
                Bitmap bitmap;
                if (_images.TryGetValue(resourceId, out bitmap))
                {
                    return bitmap;
                }
                bitmap = GetImage(resourceId);
                _images.Add(resourceId, bitmap);
                return bitmap;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    foreach (KeyValuePair<string, Bitmap> image in _images)
                    {
                        image.Value.Dispose();
                    }
                    _images.Clear();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
