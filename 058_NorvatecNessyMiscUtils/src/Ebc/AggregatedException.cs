/*
 * Collects several exceptions into one throwable exception, so a caller can run many steps, add
 * each failure with Aggregate, and throw once at the end. The inner list survives binary
 * serialization under the key "_exceptions". GetObjectData writes it and the protected constructor
 * reads it back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Norvatec.Nessy.Misc.Utils.Ebc
{
  [Serializable]
  public class AggregatedException : Exception
  {
    public AggregatedException()
    { }

    public AggregatedException(string message) : base(message)
    { }

    public AggregatedException(string message, Exception inner) : base(message, inner)
    { }

    protected AggregatedException(
      SerializationInfo info,
      StreamingContext context) : base(info, context)
    {
      if (info == null)
        throw new ArgumentNullException("info");

      // Reads back the list stored by GetObjectData, so the key string must match the one used
      // there.
      _exceptions = (List<Exception>) info.GetValue("_exceptions", typeof(List<Exception>));
    }

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      if (info == null)
        throw new ArgumentNullException("info");

      base.GetObjectData(info, context);

      info.AddValue("_exceptions", _exceptions);
    }



    public IEnumerable<Exception> Exceptions
    {
      get
      {
        return _exceptions;
      }
    }



    public void Aggregate(Exception err)
    {
      _exceptions.Add(err);
    }

    public override string ToString()
    {
      // Reports only the count, for example "3 aggregated exceptions.", and not the individual
      // messages.
      return StringHelper.Format("{0} aggregated exceptions.", _exceptions.Count);
    }



    private readonly List<Exception> _exceptions = new List<Exception>();
  }
}
