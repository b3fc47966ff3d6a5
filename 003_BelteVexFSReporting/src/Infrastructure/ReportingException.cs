using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelteVex.FSReporting.Infrastructure
{
    /// <summary>
    /// The exception that is thrown when a reporting error occurs.
    /// </summary>
    [Serializable]
    public sealed class ReportingException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingException"/> class.
        /// </summary>
        public ReportingException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingException"/> class with a specified error message
        ///  </summary>
        /// <param name="message">The message that describes the error.</param>
        public ReportingException(string message)
                : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportingException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception. If the innerException parameter is not a null reference (Nothing in Visual Basic), the
        /// current exception is raised in a catch block that handles the inner exception.</param>
        public ReportingException(string message, Exception inner)
                : base(message, inner)
        {
        }

        /// <summary>
        /// Deserialization constructor, required for [Serializable] exceptions to round-trip.
        /// </summary>
        private ReportingException(SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
        }

        /// <summary>
        /// Sets the <see cref="SerializationInfo"/> object with the parameter name and additional exception information.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="info"/> parameter is a null reference (Nothing in Visual Basic).</exception>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(nameof(info));
            }

            // The class adds no fields, so only the base data is stored.
            base.GetObjectData(info, context);
        }
    }
}
