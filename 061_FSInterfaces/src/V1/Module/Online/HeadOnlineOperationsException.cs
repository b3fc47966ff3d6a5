using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Exception for recognizable problems within head CML online operation.
    /// </summary>
    [Serializable]
    public class HeadOnlineOperationsException : Exception
    {
        /// <summary>
        /// The user message.
        /// </summary>
        private string _userMessage;

        /// <summary>
        /// Text to be presented to user.
        /// </summary>
        /// <value>The user message.</value>
        public string UserMessage
        {
            get
            {
                // Null unless one of the constructors taking a user message was used. Message is
                // always set by the base class.
                return _userMessage;
            }

            // Private, so the user message is fixed at construction or restored on
            // deserialization.
            private set
            {
                _userMessage = value;
            }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException"/> class.
        /// </summary>
        public HeadOnlineOperationsException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public HeadOnlineOperationsException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public HeadOnlineOperationsException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="userMessage">Text to be presented to user.</param>
        public HeadOnlineOperationsException(string message, string userMessage) : base(message) { UserMessage = userMessage; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner exception if present.</param>
        /// <param name="userMessage">Text to be presented to user.</param>
        public HeadOnlineOperationsException(string message, Exception inner, string userMessage) : base(message, inner) { UserMessage = userMessage; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadOnlineOperationsException" /> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        private HeadOnlineOperationsException(SerializationInfo info, StreamingContext context) : base(info, context) { UserMessage = info.GetString("_userMessage"); }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"></see> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// The <paramref name="info"></paramref> parameter is a null reference (Nothing in Visual Basic).
        /// </exception>
        /// <exception cref="T:System.Security.Permissions.SecurityPermission">
        /// The caller does not have the required permission.
        /// </exception>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Checked before the base call, so a null argument is reported from this override.
            if (info == null) { throw new ArgumentNullException("info"); }
            base.GetObjectData(info, context);
            // The key must match the one read by the private deserialization constructor. Renaming
            // either side breaks round-tripping, because the read there throws for a missing key.
            // A null message is stored and restored as null.
            info.AddValue("_userMessage", UserMessage);
        }

        #endregion
    }
}
