/*
 * Exception for load and save failures of file formats. It offers the standard exception
 * constructors and binary serialization support. It adds no fields of its own, so GetObjectData
 * only checks its argument and then defers to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Norvatec.Nessy.Misc.Utils.FileFormat
{
  [Serializable]
  public class FileFormatException : Exception
  {
    public FileFormatException()
    { }

    public FileFormatException(string message)
      : base(message)
    { }

    public FileFormatException(string message, Exception inner)
      : base(message, inner)
    { }

    protected FileFormatException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      if (info == null)
        throw new ArgumentNullException("info");
    }

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      if (info == null)
        throw new ArgumentNullException("info");

      base.GetObjectData(info, context);
    }
  }
}
