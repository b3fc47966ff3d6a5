/*
 * Extends head module configuration data with a tool firmware version and a module variant string.
 * Both are fixed at construction and exposed read-only.
 */
using FSInterfaces.V1.Module.Versions;
using FSInterfaces.V1.Module.Head;

namespace FSInterfaces.PrivateInterfaces.Module.Configuration
{
    public class HeadModuleConfigurationData2 : HeadModuleConfigurationData
    {
        #region Constructors

        /// <summary>
        /// Firmware version, tool version and configuration go to the base constructor. Only the
        /// tool firmware version and module variant are stored here.
        /// </summary>
        public HeadModuleConfigurationData2(int firmwareVersion, FirmwareVersion toolFirmwareVersion, ToolVersion toolVersion, string configuration, string moduleVariant)
            : base(firmwareVersion, toolVersion, configuration)
        {
            _toolFirmwareVersion = toolFirmwareVersion;
            _moduleVariant = moduleVariant;
        }
            #endregion Constructors

        #region Properties
        private readonly FirmwareVersion _toolFirmwareVersion;
        public FirmwareVersion ToolFirmwareVersion { get { return _toolFirmwareVersion; } }

        private readonly string _moduleVariant;
        public string ModuleVariant { get { return _moduleVariant; } }
        #endregion Properties
    }
}
