using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Norvatec.Nessy.Misc.Utils {
  /// <summary>
  /// The exception that is thrown when a <see cref="Norvatec.Nessy.Misc.Utils.EntityFactory&lt;TEntity&gt;"/> throws
  /// an exception.
  /// </summary>
  [Serializable]
  public sealed class EntityFactoryException : Exception, ISerializable {
    /// <summary>
    /// Initializes a new instance of the <see cref="System.Exception"/> 
    /// class.
    /// </summary>
    public EntityFactoryException() {}

    /// <summary>
    /// Initializes a new instance of the <see cref="System.Exception"/> 
    /// class with a specified error message.
    /// </summary>
    /// <param name="message">The message that describes the error.</param>
    public EntityFactoryException(string message) : base(message) {}

    /// <summary>
    /// Initializes a new instance of the <see cref="System.Exception"/> 
    /// class with a specified error message and a reference to the inner
    /// exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The message that describes the error.</param>
    /// <param name="inner">The exception that is the cause of the current exception.</param>
    public EntityFactoryException(string message, Exception inner) : base(message, inner) {}

    /// <summary>
    /// Serialization constructor; it is needed because the class is marked [Serializable].
    /// </summary>
    private EntityFactoryException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// <summary>
    /// When overridden in a derived class,
    /// sets the <see cref="System.Runtime.Serialization.SerializationInfo"/> 
    /// with information about the exception.
    /// </summary>
    /// <param name="context">The contextual information about the source or destination.</param>
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      if (info == null) throw new ArgumentNullException("info");

      // The class adds no fields, so the base class already stores everything needed.
      base.GetObjectData(info, context);
    }
  }
}
