/*
 * Holds a monitor on a shared lock object while it lives, and exposes the image only during that
 * time. The constructor enters the monitor, so the instance must be released on the thread that
 * created it. ReleaseLock exits the monitor once, clears the image and suppresses the finalizer.
 * Later calls do nothing.
 */
using System.Drawing;
using System.Threading;

using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    internal sealed class ImageLock : IImageLock 
    {
        private Image _image;
        private object _imageLock;

        internal ImageLock(Image image, object imageLock)
        {
            _image = image;
            _imageLock = imageLock;
            Monitor.Enter(_imageLock);
        }

        /// <summary>
        /// Runs only if ReleaseLock never ran, and reports the missed dispose to the debugger and
        /// the log.
        /// </summary>
        ~ImageLock()
        {
            System.Diagnostics.Debug.Fail("You forgot to dispose the ImageLock! This is a serious programming error that must be fixed.");
            log4net.LogManager.GetLogger(typeof (ImageLock)).Fatal(
                "You forgot to dispose the ImageLock! This is a serious programming error that must be fixed.");
        }
        
        public Image Image
        {
            get { return _image; }
        }

        public void Dispose()
        {
            ReleaseLock();
        }

        public void ReleaseLock()
        {
            if (_imageLock != null)
            {
                _image = null;
                
                Monitor.Exit(_imageLock);
                _imageLock = null;
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
