using System.Xml.Serialization;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Global data structure containing configuration of a specific device.
    /// =&gt; KBE-DLL value
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, BinaryData = {_binaryData.Length}")]
    public class UIConfiguration
    {
        /// <summary>
        /// The binary data.
        /// </summary>
        private byte[] _binaryData;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIConfiguration() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UIConfiguration"/> class.
        /// </summary>
        /// <param name="binaryData">The binary data.</param>
        public UIConfiguration(byte[] binaryData)
        {
            // The array is stored by reference, not copied.
            _binaryData = binaryData;
        }

        /// <summary>
        /// Binary data =&gt; the KBE-DLL does not support storing overlong arrays or byte values (zero value bytes) in a xml file.
        /// </summary>
        [XmlIgnore]
        public byte[] BinaryData
        {
            // Excluded from XML serialization, like the block data, so this payload is not part of
            // the XML.
            get { return _binaryData; }
            set { _binaryData = value; }
        }
    }
}
