namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.LogGenerator
{
    /// <summary>
    /// Immutable id and text of one log message, with a usage count that can be set.
    /// </summary>
    public class LogMessage : ILogMessage
    {
        private readonly uint _messageId;
        private readonly string _messageText;
        private int _usedCount;

        /// <summary>
        /// messageId is one-based when created by LogGeneratorProvider.GetMessageList.
        /// </summary>
        public LogMessage(uint messageId, string messageText)
        {
            _messageId = messageId;
            _messageText = messageText;
        }

        /// <summary>
        /// Gets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public uint MessageId
        {
            get { return _messageId; }
        }

        /// <summary>
        /// Gets the message text.
        /// </summary>
        /// <value>The message text.</value>
        public string MessageText
        {
            get { return _messageText; }
        }

        /// <summary>
        /// Gets or sets the used count.
        /// </summary>
        /// <value>The used count.</value>
        public int UsedCount
        {
            get { return _usedCount; }
            set { _usedCount = value; }
        }
    }
}
