using System.ComponentModel;

namespace FSInterfaces.V1.Station.Fdt.Online
{
	/// <summary>
	/// Event args for the <see cref="IOnlineOperationProgress.ProgressChanged"/> event.
	/// </summary>
	public class OnlineOperationProgressEventArgs : ProgressChangedEventArgs
	{
		private readonly OnlineOperationType _type;

		/// <summary>
		/// The type of the current operation
		/// </summary>
		public OnlineOperationType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Creates a new instance of this class
		/// </summary>
		/// <param name="type">The type of the current operation</param>
		/// <param name="progressPercentage">The percentage that is between 0 and 100.</param>
		/// <param name="userState">User-defined state</param>
		public OnlineOperationProgressEventArgs(OnlineOperationType type, int progressPercentage, object userState)
			: base(progressPercentage, userState)
		{
			// The percentage and user state live in ProgressChangedEventArgs; this class adds only
			// the operation type.
			_type = type;
		}
	}
}
