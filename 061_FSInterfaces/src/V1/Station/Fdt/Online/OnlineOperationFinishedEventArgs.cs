using System;

namespace FSInterfaces.V1.Station.Fdt.Online
{
	/// <summary>
	/// Event args that indicate the result of an Online operation.
	/// </summary>
	public class OnlineOperationFinishedEventArgs : EventArgs
	{
		/// <summary>
		/// Immutable: the operation type and its outcome are fixed when the event args are created.
		/// </summary>
		private readonly OnlineOperationType _type;
		private readonly bool _successful;

		/// <summary>
		/// The type of the current online operation
		/// </summary>
		public OnlineOperationType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Indicates if the current online operation was successful
		/// </summary>
		public bool Successfull
		{
			// False covers any unsuccessful end; no reason is carried here.
			get { return _successful; }
		}

		/// <summary>
		/// Creates a new instance of this class
		/// </summary>
		/// <param name="type">The type of the current online operation</param>
		/// <param name="successful">Whether or not the operation was successful</param>
		public OnlineOperationFinishedEventArgs(OnlineOperationType type, bool successful)
		{
			_type = type;
			_successful = successful;
		}
	}
}
