using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Dorreren.Reporting.Infrastructure
{
    /// <summary>
    /// Special exception class for nessy reporting exceptions
    /// </summary>
    [Serializable]
    public sealed class ReportingException : Exception 
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportingException() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">message for exception</param>
        public ReportingException(string message) : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Custom message</param>
        /// <param name="inner">inner exception that occurs in nessy reporting</param>
        public ReportingException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Deserialization constructor; it is private because the class is sealed.
        /// </summary>
        private ReportingException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info"/> parameter is a null reference (Nothing in Visual Basic). </exception>
        /// <exception cref="T:System.Security.Permissions.SecurityPermission">
        /// 	<PermissionSet class="System.Security.Permissions.SecurityPermission" version="1" Flags="SerializationFormatter"/>
        /// </exception>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Checked here so a null argument is reported before the base class is called.
            if (info == null)
                throw new ArgumentNullException("info");

            base.GetObjectData(info, context);
        }
    }
}
