namespace FSInterfaces.V1.Station.UI
{
	/// <summary>
	///   Event arguments for a change of tabs in the tabbed mode.
	/// </summary>
	public class ActiveViewChangeEventArgs : System.EventArgs
	{
		#region Fields (2)

		/// <summary>
		/// Both views are fixed at construction, so handlers cannot alter them.
		/// </summary>
		private readonly StationView _newView;
		private readonly StationView _previousView;

		#endregion Fields

		#region Properties (2)

		/// <summary>
		/// Gets the new active view.
		/// </summary>
		public StationView NewView
		{
			get { return _newView; }
		}

		/// <summary>
		/// Gets the previous active view.
		/// </summary>
		public StationView PreviousView
		{
			get { return _previousView; }
		}

		#endregion Properties

		#region Constructors (1)

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="previousView">The previous view.</param>
		/// <param name="newView">The new view.</param>
		public ActiveViewChangeEventArgs(StationView previousView, StationView newView)
		{
			// Argument order is previous view, then new view; swapping them would report the
			// change backwards.
			_previousView = previousView;
			_newView = newView;
		}

		#endregion Constructors

		/// <summary>
		/// Returns a debugging string.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Previous: {0}, New: {1}", PreviousView, NewView);
		}
	}
}
