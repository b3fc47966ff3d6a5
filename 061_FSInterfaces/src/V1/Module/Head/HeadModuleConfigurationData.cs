using System.Diagnostics;
using FSInterfaces.V1.Module.Versions;

namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Head module cml generated configuration data.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, ModuleToolVersion = {ToolVersion}, FirmwareVersion = {FirmwareVersion}")]
    public class HeadModuleConfigurationData
    {
        /// <summary>
        /// the configuration itself as csv string.
        /// </summary>
        private readonly string _configuration;

        /// <summary>
        /// The associated Firmware version.
        /// </summary>
        private readonly int _firmwareVersion;

        /// <summary>
        /// The associated Tool version.
        /// </summary>
        private readonly ToolVersion _toolVersion;

        /// <summary>
        /// The module configuration as csv string.
        /// </summary>
        public string Configuration
        {
            get { return _configuration; }
        }

        /// <summary>
        /// The associated Firmware version.
        /// </summary>
        public int FirmwareVersion
        {
            // A plain int, unlike the tool version. No conversion between the two happens here.
            get { return _firmwareVersion; }
        }

        /// <summary>
        /// The associated Tool version.
        /// </summary>
        public ToolVersion ToolVersion
        {
            get { return _toolVersion; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadModuleConfigurationData" /> class.
        /// </summary>
        /// <param name="firmwareVersion">The applicable firmware version.</param>
        /// <param name="toolVersion">The applicable module tool version.</param>
        /// <param name="configuration">The configuration csv string.</param>
        public HeadModuleConfigurationData(int firmwareVersion, ToolVersion toolVersion, string configuration)
        {
            // Stored as given. The configuration string is not parsed or checked, so null stays
            // null.
            _configuration = configuration;
            _firmwareVersion = firmwareVersion;
            _toolVersion = toolVersion;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Shows only the tool version, without the firmware number or configuration.
            // ToolVersion is a value type, so no null check is needed.
            return ToolVersion.ToString();
        }
    }
}
