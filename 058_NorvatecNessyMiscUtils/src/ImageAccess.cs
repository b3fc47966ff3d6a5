using System.Drawing;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class ImageAccess
    {
        /// <summary>
        /// Null images get the shared null object, so callers never need a null check.
        /// </summary>
        /// <summary>
        /// The shared null object: no image.
        /// </summary>
        public static IImageAccess Null => NullImageAccess.Instance;

        public static IImageAccess Create(Image image)
        {
            if (image == null)
                return NullImageAccess.Instance;

            return new DefaultImageAccess(image);
        }
    }
}
