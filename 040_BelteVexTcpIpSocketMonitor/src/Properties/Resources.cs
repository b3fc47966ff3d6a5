// Hand-written accessor for the placeholder images in Resources.resx (the designer-generated class is missing).
using System.Drawing;
using System.Resources;

namespace BelteVex.TcpIpSocketMonitor.Properties
{
    /// <summary>
    /// Gives typed access to the two bitmaps of the assembly's resources, looked up by name through
    /// one shared resource manager.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        /// <summary>
        /// Created on first access and reused for every later lookup.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("BelteVex.TcpIpSocketMonitor.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// The cast yields null when GetObject finds no entry of this name.
        /// </summary>
        internal static Bitmap LedExpandedGreen => (Bitmap)ResourceManager.GetObject("LedExpandedGreen");

        internal static Bitmap NetworkAdapter => (Bitmap)ResourceManager.GetObject("NetworkAdapter");
    }
}
