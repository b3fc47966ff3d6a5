// Hand-written accessor for the placeholder images in Resources.resx (the designer-generated class is missing).
using System.Drawing;
using System.Resources;

namespace Dorreren.FE.PdfGenerator.Properties
{
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("Dorreren.FE.PdfGenerator.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap Protected => (Bitmap)ResourceManager.GetObject("Protected");

        internal static Bitmap Unprotected => (Bitmap)ResourceManager.GetObject("Unprotected");
    }
}
