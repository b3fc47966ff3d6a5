/*
 * A serializable exception that can carry the two endpoints involved in a failed connect and the
 * connect action that failed. Each constructor fills only the fields it takes, and the rest keep
 * their defaults. The protected constructor and GetObjectData move all three extra fields through
 * serialization under matching key names, so a deserialized instance keeps the endpoints and the
 * action.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;

namespace FSInterfaces.V1.Module.ConnectableModule
{
	[Serializable]
	public class ConnectFailedException : Exception, ISerializable
	{
		/// <summary>
		/// Typed as object so that any endpoint representation can be attached; it stays null
		/// unless a constructor taking endpoints sets it.
		/// </summary>
		private object _connectionEndpoint1;
		private object _connectionEndpoint2;
		/// <summary>
		/// Keeps the default value of ConnectAction when the constructor used does not take an
		/// action.
		/// </summary>
		private ConnectAction _action;

		public object ConnectionEndpoint1
		{
			get { return _connectionEndpoint1; }
		}

		public object ConnectionEndpoint2
		{
			get { return _connectionEndpoint2; }
		}

		public ConnectAction Action
		{
			get { return _action; }
		}

		public ConnectFailedException()
		{
		}

		public ConnectFailedException(string message)
			: base(message)
		{
		}

		public ConnectFailedException(string message, Exception inner)
			: base(message, inner)
		{
		}

		public ConnectFailedException(string message, ConnectAction action)
			: base(message)
		{
			this._action = action;
		}

		public ConnectFailedException(string message, object connectionEndpoint1, object connectionEndpoint2)
			: base(message)
		{
			this._connectionEndpoint1 = connectionEndpoint1;
			this._connectionEndpoint2 = connectionEndpoint2;
		}

		public ConnectFailedException(string message, ConnectAction action, object connectionEndpoint1, object connectionEndpoint2)
			: base(message)
		{
			this._action = action;
			this._connectionEndpoint1 = connectionEndpoint1;
			this._connectionEndpoint2 = connectionEndpoint2;
		}

		// This constructor is needed for serialization.
		protected ConnectFailedException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null) throw new ArgumentNullException("info");

			// The key strings read here must match the ones written in GetObjectData, or GetValue
			// fails while deserializing.
			this._connectionEndpoint1 = info.GetValue("_connectionEndpoint1", typeof(object));
			this._connectionEndpoint2 = info.GetValue("_connectionEndpoint2", typeof(object));
			// GetValue returns object, so the stored value is unboxed back to ConnectAction here.
			this._action = (ConnectAction)info.GetValue("_action", typeof(ConnectAction));
		}

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null) throw new ArgumentNullException("info");
			// The base call writes the standard exception data (message, inner exception and so
			// on) before the extra fields are added.
			base.GetObjectData(info, context);

			info.AddValue("_connectionEndpoint1", this._connectionEndpoint1);
			info.AddValue("_connectionEndpoint2", this._connectionEndpoint2);
			info.AddValue("_action", this._action);
		}
	}
}
