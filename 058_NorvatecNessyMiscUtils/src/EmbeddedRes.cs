/*
 * Loads an image overlay definition from an "ImageOverlay" folder next to the assembly's file. It
 * reads the named file as text and passes it to ImageOverlayFactory. It returns null when the
 * directory is unknown, the file cannot be opened or read, or parsing throws.
 */
using System;
using System.IO;
using System.Reflection;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class EmbeddedRes
    {
        public static ImageOverlay GetImageOverlay(this Assembly assembly, string overlayFileName)
        {
            var fileInfo = new FileInfo(assembly.Location);

            if (fileInfo.DirectoryName == null)
                return null;

            var path = Path.Combine(fileInfo.DirectoryName, "ImageOverlay");

            try
            {
                using (var fs = new FileStream(Path.Combine(path, overlayFileName), FileMode.Open, FileAccess.Read))
                {
                    using (var sr = new StreamReader(fs))
                    {
                        var xml = sr.ReadToEnd();
                        return ImageOverlayFactory.GetImageOverlay(xml);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
