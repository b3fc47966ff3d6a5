namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Global data structure containing configuration of all devices.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, XTConfiguration = {XTConfiguration}, UIConfiguration = {UIConfiguration}, GatewayPart1Configuration = {GatewayPart1Configuration}, GatewayPart2Configuration = {GatewayPart2Configuration}")]
    public class ModuleDataConfiguration
    {
        /// <summary>
        /// The gateway part1 configuration.
        /// </summary>
        private DeviceConfiguration _gatewayPart1Configuration;

        /// <summary>
        /// The gateway part2 configuration.
        /// </summary>
        private DeviceConfiguration _gatewayPart2Configuration;

        /// <summary>
        /// The user interface configuration.
        /// </summary>
        private UIConfiguration _uiConfiguration;

        /// <summary>
        /// The xt configuration.
        /// </summary>
        private DeviceConfiguration _xtConfiguration;

        /// <summary>
        /// Configuration blocks for the BG2.
        /// </summary>
        /// <value>The gateway part1 configuration.</value>
        public DeviceConfiguration GatewayPart1Configuration
        {
            // All four entries start null and none is created on demand, so readers must
            // null-check each one.
            get { return _gatewayPart1Configuration; }
            set { _gatewayPart1Configuration = value; }
        }

        /// <summary>
        /// Configuration blocks for the BG1.
        /// </summary>
        /// <value>The gateway part2 configuration.</value>
        public DeviceConfiguration GatewayPart2Configuration
        {
            get { return _gatewayPart2Configuration; }
            set { _gatewayPart2Configuration = value; }
        }

        /// <summary>
        /// Configuration data for user interface.
        /// </summary>
        /// <value>The UI configuration.</value>
        public UIConfiguration UIConfiguration
        {
            // Unlike the three device entries, this holds a single binary payload with no blocks.
            get { return _uiConfiguration; }
            set { _uiConfiguration = value; }
        }

        /// <summary>
        /// Configuration blocks for the XT.
        /// </summary>
        /// <value>The XT configuration.</value>
        public DeviceConfiguration XTConfiguration
        {
            get { return _xtConfiguration; }
            set { _xtConfiguration = value; }
        }
    }
}
