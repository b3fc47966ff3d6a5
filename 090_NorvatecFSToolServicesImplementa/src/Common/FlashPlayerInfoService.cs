/*
 * Reads the installed Flash Player version from the local machine registry once, when the service
 * is built, and keeps it as a number. Every later query returns that cached value. A value of 0
 * means no version was found. Any registry error is logged in the constructor and leaves the value
 * at 0, so IsFlashPlayerAvailable reports false.
 */
using System;
using System.Globalization;

using log4net;

using Microsoft.Win32;

using Norvatec.FSTool.Services.Interfaces;

namespace Norvatec.FSTool.Services.Implementations.Common
{
    /// <summary>
    ///     Service implementation
    /// </summary>
    public class FlashPlayerInfoService : IFlashPlayerInfoService
    {
        private readonly ILog  logger;
        /// <summary>
        /// Stays 0 unless GenerateFlashPlayerVersion parses a value; IsFlashPlayerAvailable only
        /// tests it against 0.
        /// </summary>
        private          double currentVersion;

        public FlashPlayerInfoService()
        {
            logger = LogManager.GetLogger(typeof(FlashPlayerInfoService));
            try
            {
                this.GenerateFlashPlayerVersion();
                logger.DebugFormat("FlashPlayer version '{0}' was retrieved from registry", currentVersion);
            }
            catch (Exception e)
            {
                logger.Error("Access to registry to retrieve flashplayer version failed", e);
            }
        }

        public double GetFlashPlayerVersion() { return currentVersion; }

        /// <summary>
        ///     Is the flash player available
        /// </summary>
        public bool IsFlashPlayerAvailable { get { return currentVersion > 0; } }

        /// <summary>
        ///     Generates the flash player version.
        /// </summary>
        private void GenerateFlashPlayerVersion()
        {
            var flashPlayerKey = Registry.LocalMachine.OpenSubKey(@"Software\Macromedia\FlashPlayer");
            if (flashPlayerKey != null)
            {
                var value = flashPlayerKey.GetValue("CurrentVersion") as string;
                if (!string.IsNullOrEmpty(value))
                {
                    var parts = value.Split(',');
                    // Only the first two comma-separated parts are kept and joined with a dot,
                    // then parsed with the invariant culture so the dot is the decimal separator;
                    // for example "11,2,202,235" becomes "11.2" and then 11.2. A value with fewer
                    // than two parts, or one that fails to parse, leaves currentVersion at 0.
                    if ((parts.Length >= 2) && double.TryParse(string.Join(".", parts, 0, 2), NumberStyles.Any, CultureInfo.InvariantCulture, out var native))
                    {
                        currentVersion = native;
                        return;
                    }
                }
            }
        }
    }
}
