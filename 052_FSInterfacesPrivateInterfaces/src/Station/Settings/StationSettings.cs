/*
 * Loads station-wide settings once, in the static constructor. It first ensures a set of working
 * directories exist, then reads flags from FSStation.config beside the executing assembly, then
 * looks up the EFI element directory in the registry. Some flags get defaults before the file is
 * read; the rest stay false if the file cannot be opened. Path properties are recomputed on every
 * access, from the user-scoped DataDirectory setting or from the global application data
 * directory. Directory, config and most registry failures are logged rather than thrown.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Dorreren.Interfaces.V1.Implementations.Settings;

using System.Configuration;
using log4net;
using Dorreren.Interfaces.V1.Implementations.Misc;

namespace FSInterfaces.PrivateInterfaces.Station.Settings
{
    public static class StationSettings
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(StationSettings));

        /// <summary>
        /// Runs once before any member is first used. Directories are created before the config is
        /// read, and each creation failure is only logged.
        /// </summary>
        static StationSettings()
        {
            TryCreateDirectory(GlobalSettings.CustomElementsDirectory);
            TryCreateDirectory(GlobalSettings.CustomFBsDirectory);
            TryCreateDirectory(GlobalSettings.PartialAppsDirectory);
            TryCreateDirectory(GlobalSettings.SafetySystemsDirectory);
            TryCreateDirectory(GlobalSettings.SafetySystemCfbsDirectory);
            TryCreateDirectory(GlobalSettings.ExchangeDirectory);
            TryCreateDirectory(GlobalSettings.CustomFlexiLineApplicationsDirectory);
            // This path is built from GlobalSettings.ApplicationDataDirectory, so that value must
            // be resolvable when this type initializes.
            TryCreateDirectory(NorvatecElementModifiableInfoXmlDirectory);

            ReadConfigFile();
        }

        private static void ReadConfigFile()
        {
            // These defaults apply if FSStation.config cannot be opened. IsAcrEnabled,
            // IsFlexiLoopEnabled, the export flags and IsLeCfbHideMechanismEnabled are not preset
            // and stay false in that case.
            ShowInternalVersionNumber = false;
            LoadEfiElements = true;
            IsForceLoginBeforeUploadAvailable = false;
            var efiElementSubdir = "FsdElements";
            UseDataRecorderControlViewVersion = DataRecorderControlViewVersion.Newest;

            // The finally block also runs after the early return on a failed open, so the EFI
            // directory lookup is always attempted, with the FsdElements subfolder if the config
            // was not read.
            try
            {
                // Uses FSStation.config only
                System.Configuration.Configuration fsConfig;
                ExeConfigurationFileMap fileMap;
                try
                {
                    fileMap = GetConfigFileMap();
                    _log.Info($"Loading station config from '{fileMap.ExeConfigFilename}'...");
                    fsConfig = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(typeof(StationSettings)).Error("Can't read FSStation.config: " + ex.Message, ex);
                    return;
                }

                // Each flag falls back to its third argument when its key is absent or its text is
                // not a valid boolean.
                IsForceLoginBeforeUploadAvailable = TryGetBoolValue(fsConfig, "IsForceLoginBeforeUploadAvailable", false);

                // ShowInternalVersionNumber is forced to false here and is never read from the
                // config.
                ShowInternalVersionNumber = false;
                LoadEfiElements = TryGetBoolValue(fsConfig, "LoadEfiElements", true);
                IsAcrEnabled = TryGetBoolValue(fsConfig, "IsAcrEnabled", true);
                IsFlexiLoopEnabled = TryGetBoolValue(fsConfig, "IsFlexiLoopEnabled", true);
                IsProfaceExportEnabled = TryGetBoolValue(fsConfig, "IsProfaceExportEnabled", true);
                IsOpcExportEnabled = TryGetBoolValue(fsConfig, "IsOpcExportEnabled", true);
                IsLeCfbHideMechanismEnabled = TryGetBoolValue(fsConfig, "IsLeCfbHideMechanismEnabled", false);

                efiElementSubdir = TryGetValue(fsConfig, "FsdElementsSubDir", "FsdElements");

                var dataRecorderControlViewVersionString = TryGetValue(fsConfig, "UseDataRecorderControlViewVersion", "Newest");

                // Only the exact, case-sensitive strings V1 and Newest are recognised. Any other
                // text keeps the Newest value set before the try block.
                switch (dataRecorderControlViewVersionString)
                {
                    case "V1":
                        UseDataRecorderControlViewVersion = DataRecorderControlViewVersion.V1;
                        break;
                    case "Newest":
                        UseDataRecorderControlViewVersion = DataRecorderControlViewVersion.Newest;
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                DetermineEfiElementXmlDirectory(efiElementSubdir);
            }
        }

        /// <summary>
        /// Takes InstallLocation from an uninstall registry key and appends the given subfolder.
        /// The result stays null if neither registry view has the value.
        /// </summary>
        private static void DetermineEfiElementXmlDirectory(string efiElementSubdir)
        {
            // Only SecurityException and IOException are caught here; any other exception
            // propagates out of type initialization.
            try
            {
                var elementConfigAppid = "CDSDTM_is1";

                // The Wow6432Node view, where 32-bit installers register on 64-bit Windows, is
                // checked first.
                EfiElementXmlDirectory =
                     Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + elementConfigAppid,
                                       "InstallLocation", null) as string;

                if (EfiElementXmlDirectory == null)
                    // try again without Wow6432Node for x64 installations
                    EfiElementXmlDirectory =
                         Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Uninstall\" + elementConfigAppid,
                                           "InstallLocation", null) as string;

                // Example: install location D plus subfolder FsdElements gives D\FsdElements.
                if (EfiElementXmlDirectory != null)
                    EfiElementXmlDirectory = Path.Combine(EfiElementXmlDirectory, efiElementSubdir);
            }
            catch (System.Security.SecurityException ex)
            {
                LogManager.GetLogger(typeof(StationSettings)).Error("Can't determine EFI element XML directory: " + ex.Message, ex);
            }
            catch (IOException ex)
            {
                LogManager.GetLogger(typeof(StationSettings)).Error("Can't determine EFI element XML directory: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Convert.ToBoolean accepts True or False in any letter case, with surrounding whitespace.
        /// Other text such as 1 or yes is logged and yields the default.
        /// </summary>
        private static bool TryGetBoolValue(System.Configuration.Configuration config, string key, bool defaultValue)
        {
            // Passing null as the default lets a missing key be told apart from a present one.
            var valueAsString = TryGetValue(config, key, null);
            if (valueAsString == null)
                return defaultValue;

            try
            {
                return Convert.ToBoolean(valueAsString);
            }
            catch (FormatException ex)
            {
                Log.Station.Error($"Couldn't read setting '{key}' from FSStation.config: {ex.Message}. Revert to default value.", ex);
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns the raw appSettings value, or the default when the key is missing (logged as
        /// info) or reading throws (logged as error). An empty value is returned as is, not
        /// replaced by the default.
        /// </summary>
        private static string TryGetValue(System.Configuration.Configuration config, string key, string defaultValue)
        {
            try
            {
                var configAppSetting = config.AppSettings.Settings[key];
                if (configAppSetting == null)
                {
                    Log.Station.InfoFormat("The setting '{0}' is missing in FSStation.config => return default value instead.", key);
                    return defaultValue;
                }

                return configAppSetting.Value;
            }
            catch (Exception ex)
            {
                var message = string.Format("Couldn't read setting '{0}' from FSStation.config: {1} => return default value instead.", key, ex.Message);
                Log.Station.Error(message, ex);
                return defaultValue;
            }
        }

        /// <summary>
        /// Points at FSStation.config in the folder of the executing assembly rather than at the
        /// host executable's own config file.
        /// </summary>
        private static ExeConfigurationFileMap GetConfigFileMap()
        {
            return new ExeConfigurationFileMap
            {
                ExeConfigFilename = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                                 "FSStation.config")
            };
        }

        /// <summary>
        /// Existing directories are skipped. Failures, including a null path, are logged instead of
        /// thrown, so one bad entry does not stop the remaining creations.
        /// </summary>
        private static void TryCreateDirectory(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                var message = string.Format("Couldn't create directory '{0}': {1}.", path, ex.Message);
                Log.Station.Error(message, ex);
            }
        }

        /// <summary>
        /// These are set only by ReadConfigFile during type initialization; the private setters
        /// make them read-only to callers.
        /// </summary>
        public static bool LoadEfiElements { get; private set; }

        public static bool ShowInternalVersionNumber { get; private set; }

        public static bool IsAcrEnabled { get; private set; }

        public static bool IsFlexiLoopEnabled { get; private set; }

        public static bool IsProfaceExportEnabled { get; private set; }

        public static bool IsOpcExportEnabled { get; private set; }

        public static bool IsLeCfbHideMechanismEnabled { get; private set; }

        public static DataRecorderControlViewVersion UseDataRecorderControlViewVersion { get; private set; }

        public static bool IsForceLoginBeforeUploadAvailable { get; private set; }

        /// <summary>
        /// A rooted setting is returned unchanged. A relative one is resolved against the assembly
        /// folder, so the default data becomes a data subfolder next to the assembly.
        /// </summary>
        public static string DataDirectory
        {
            get
            {
                var dataDirSetting = Properties.Settings.Default.DataDirectory;
                if (Path.IsPathRooted(dataDirSetting))
                    return dataDirSetting;

                // CodeBase is used here, while GetConfigFileMap uses Location; the two can differ
                // when the assembly is shadow-copied.
                var assemblyExeDir = new Uri(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(assemblyExeDir.LocalPath), dataDirSetting));
            }
        }

        public static string EfiElementXmlDirectory { get; private set; }

        /// <summary>
        /// ElementXmlDirectory, ImageDirectory and XmlDirectory all derive from DataDirectory. With
        /// the default setting they end in data\xml\Elements, data\images and data\xml.
        /// </summary>
        public static string ElementXmlDirectory => Path.Combine(XmlDirectory, "Elements");

        public static string ImageDirectory => Path.Combine(DataDirectory, "images");

        /// <summary>
        /// This path and ViewSettingsFile sit under the global application data directory, not
        /// under DataDirectory.
        /// </summary>
        public static string NorvatecElementModifiableInfoXmlDirectory
            => Path.Combine(GlobalSettings.ApplicationDataDirectory, "ElementModifiableInfos");

        public static string ViewSettingsFile =>
            Path.Combine(GlobalSettings.ApplicationDataDirectory, "Views.dat");

        public static string XmlDirectory => Path.Combine(DataDirectory, "xml");
    }
}
