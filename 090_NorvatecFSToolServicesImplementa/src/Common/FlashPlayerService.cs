/*
 * Plays a Flash file inside a given Windows Forms host. The Flash ActiveX wrapper is created by
 * reflection from an interop assembly beside the running assembly, added to the host, and driven
 * through its Stop, Movie and Play members. Any failure is logged and reported as a null return
 * instead of an exception.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using log4net;

using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    public class FlashPlayerService : IFlashPlayerService
    {
        private ILog _logger;
        public FlashPlayerService()
        {
            _logger = LogManager.GetLogger(typeof(FlashPlayerInfoService));
        }

        public Control PlayFlashFile(string path, Control flashHost)
        {
            if (!File.Exists(path))
            {
                _logger.Warn("Flashfile does not exist");
                return null;    
            }

            Control flashPlayer;
            try
            {
                // The interop assembly must sit in the folder of the executing assembly; if it
                // lacks the named type, CreateInstance yields null and the method returns null.
                var flashHandle = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ), @"AxInterop.ShockwaveFlashObjects.dll"))
                                          .CreateInstance(@"AxShockwaveFlashObjects.AxShockwaveFlash");
                flashPlayer = (Control)flashHandle;

                if (flashPlayer == null)
                    return null;

                flashHost.Controls.Add(flashPlayer);

                try
                {
                    var flashType = flashHandle.GetType();
                    flashType.GetMethod("Stop")
                             .Invoke(flashHandle, new object[] { });
                    flashType.GetProperty("Movie")
                             .SetValue(flashHandle, path, new object[] { });
                    flashType.GetMethod("Play")
                             .Invoke(flashHandle, new object[] { });
                    _logger.DebugFormat("Flashfile '{0}' was played back", path);
                }
                catch (Exception)
                {
                    // The control is taken back out of the host before rethrowing, so a player
                    // that could not start is not left there; the outer catch then logs and
                    // returns null.
                    flashHost.Controls.Remove(flashPlayer);
                    throw;
                }
                    
            }
            catch (Exception e)
            {
                _logger.Error(e);
                return null;
            }
            return flashPlayer;
        }
    }
}
