using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace FSInterfaces.V1.Module.Head
{
    /// <summary>
    /// Exception for recognizable problems within head CML operation.
    /// </summary>
    [Serializable]
    public class HeadCmlOperationException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public HeadCmlOperationException() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadCmlOperationException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public HeadCmlOperationException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadCmlOperationException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public HeadCmlOperationException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadCmlOperationException" /> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        protected HeadCmlOperationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null) { throw new ArgumentNullException("info"); }
        }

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
            if (info == null) { throw new ArgumentNullException("info"); }
            // Adds no state of its own. A derived class with extra fields must add them after this
            // call and read them back in its own protected constructor.
            base.GetObjectData(info, context);
        }
    }
}
