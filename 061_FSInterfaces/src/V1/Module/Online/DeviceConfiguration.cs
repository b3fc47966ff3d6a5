using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Global data structure containing configuration of a specific device.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, Blocks = {Blocks.Count}")]
    public class DeviceConfiguration
    {
        /// <summary>
        /// Configuration blocks for a CPU/gateway.
        /// </summary>
        private IList<BlockConfiguration> _blocks;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DeviceConfiguration() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceConfiguration"/> class.
        /// </summary>
        /// <param name="blocks">Configuration blocks for a CPU/gateway.</param>
        public DeviceConfiguration(IEnumerable<BlockConfiguration> blocks)
        {
            // ToList copies the sequence, so later changes to the source do not affect Blocks. A
            // null argument throws ArgumentNullException.
            _blocks = blocks.ToList();
        }

        /// <summary>
        /// Configuration blocks for a CPU/gateway.
        /// </summary>
        [XmlIgnore]
        public IList<BlockConfiguration> Blocks
        {
            // Excluded from XML serialization. The parameterless constructor leaves this null,
            // which ToString reports as 0 blocks.
            get { return _blocks; }
            set { _blocks = value; }
        }

        /// <summary>
        /// Retrieves a string representative for the instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} blocks", Blocks == null ? 0 : Blocks.Count);
        }
    }
}
