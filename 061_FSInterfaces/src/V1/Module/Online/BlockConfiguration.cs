using System.Xml.Serialization;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Free module online information for one block of a module application file.
    ///          =&gt; KBE-DLL value
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, BlockNumber = {BlockNumber}, BlockOffset = {BlockOffset}, BinaryData = {BinaryData.Length}")]
    public class BlockConfiguration
    {
        /// <summary>
        /// The binary data.
        /// </summary>
        private byte[] _binaryData;

        /// <summary>
        /// The block number.
        /// </summary>
        private int _blockNumber;

        /// <summary>
        /// The block offset.
        /// </summary>
        private int _blockOffset;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BlockConfiguration() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="BlockConfiguration"/> class.
        /// </summary>
        /// <param name="blockNumber">The block number.</param>
        /// <param name="blockOffset">The block offset.</param>
        /// <param name="binaryData">The binary data.</param>
        public BlockConfiguration(int blockNumber, int blockOffset, byte[] binaryData)
        {
            _blockNumber = blockNumber;
            _blockOffset = blockOffset;
            // The array is stored by reference, not copied, so later changes made by the caller
            // show up here.
            _binaryData = binaryData;
        }

        /// <summary>
        /// Binary data =&gt; the KBE-DLL does not support storing overlong arrays or byte values (zero value bytes) in a xml file.
        /// </summary>
        [XmlIgnore]
        public byte[] BinaryData
        {
            // Excluded from XML serialization. An instance read back through XmlSerializer carries
            // only BlockNumber and BlockOffset, so the data must travel some other way.
            get { return _binaryData; }
            set { _binaryData = value; }
        }

        /// <summary>
        /// Block number of data.
        /// </summary>
        public int BlockNumber
        {
            get { return _blockNumber; }
            set { _blockNumber = value; }
        }

        /// <summary>
        /// Block offset address (x * 0x10000).
        /// </summary>
        public int BlockOffset
        {
            get { return _blockOffset; }
            set { _blockOffset = value; }
        }

        /// <summary>
        /// Retrieves a string representative for the instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Block {0}, Offset {1}", BlockNumber, BlockOffset);
        }
    }
}
