/*
 * A serializable exception with the standard constructor set and no state of its own. Its
 * serialization constructor and GetObjectData only check info and defer to Exception.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;

namespace FSInterfaces.V1.Module.ConnectableModule
{
	[Serializable]
	public class ElementDataExchangeException : Exception
	{
		public ElementDataExchangeException()
		{
		}

		public ElementDataExchangeException(string message)
			: base(message)
		{
		}

		public ElementDataExchangeException(string message, Exception inner)
			: base(message, inner)
		{
		}

		// This constructor is needed for serialization.
		protected ElementDataExchangeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null) throw new ArgumentNullException("info");
		}

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null) throw new ArgumentNullException("info");
			// Nothing beyond the base data is written, matching the serialization constructor,
			// which reads nothing extra.
			base.GetObjectData(info, context);
		}
	}
}
