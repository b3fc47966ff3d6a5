using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Norvatec.Nessy.Misc.Utils
{
    /// <summary>
    /// Represents the error that occurs when an attempt is made to create
    /// an object of a type which has no default constructor.
    /// </summary>
    [Serializable]
    public sealed class MissingDefaultConstructorException : Exception, ISerializable
    {
        private readonly Type _invalidType;

        /// <summary>
        /// Gets the <see cref="Type"/> which does not have a default constructor.
        /// </summary>
        public Type InvalidType
        {
            get { return _invalidType; }
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class.
        /// </summary>
        public MissingDefaultConstructorException() {}

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class
        /// with a specified error <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public MissingDefaultConstructorException(string message) : base(message) {}

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class
        /// with a specified error <paramref name="message"/>
        /// and a reference to the <paramref name="inner"/> exception
        /// that is the cause of this exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The exception that is the cause of the current exception,
        /// or a null reference (VB: Nothing) if no inner exception is specified.</param>
        public MissingDefaultConstructorException(string message, Exception inner) : base(message, inner) {}

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class
        /// with a specified type without a default constructor.
        /// </summary>
        /// <param name="invalidType">The <see cref="Type"/> which does not have a default constructor.</param>
        public MissingDefaultConstructorException(Type invalidType) : base()
        {
            _invalidType = invalidType;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class
        /// with a specified <paramref name="invalidType"/> without a default constructor
        /// and a specified error <paramref name="message"/>.
        /// </summary>
        /// <param name="invalidType">The <see cref="Type"/> which does not have a default constructor.</param>
        /// <param name="message">The message that describes the error.</param>
        public MissingDefaultConstructorException(Type invalidType, string message) : base(message)
        {
            _invalidType = invalidType;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MissingDefaultConstructorException"/> class
        /// with a specified <paramref name="invalidType"/> without a default constructor,
        /// a specified error <paramref name="message"/> and a reference to the <paramref name="inner"/> exception
        /// that is the cause of this exception.
        /// </summary>
        /// <param name="invalidType">The <see cref="Type"/> which does not have a default constructor.</param>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The exception that is the cause of the current exception,
        /// or a null reference (VB: Nothing) if no inner exception is specified.</param>
        public MissingDefaultConstructorException(Type invalidType, string message, Exception inner) : base(message, inner)
        {
            _invalidType = invalidType;
        }

        /// <summary>
        /// Needed so that deserialization restores InvalidType; the key must match the one written
        /// in GetObjectData.
        /// </summary>
        private MissingDefaultConstructorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Implement type-specific deserialization constructor logic.
            _invalidType = (Type)info.GetValue("InvalidType", typeof(Type));
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="SerializationInfo" /> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext" /> that contains contextual information about the source or destination.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="info" /> parameter is a null reference (Visual Basic: Nothing).</exception>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");

            base.GetObjectData(info, context);
            // May be null when a constructor without a type was used.
            info.AddValue("InvalidType", _invalidType);
        }
    }
}
