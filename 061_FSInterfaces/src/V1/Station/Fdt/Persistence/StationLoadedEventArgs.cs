using System;
using FSInterfaces.V1.Module.Configuration;

namespace FSInterfaces.V1.Station.Fdt.Persistence
{
	/// <summary>
	/// Event args for the <see cref="IFdtPersistence.StationLoaded"/>
	/// event.
	/// </summary>
	public class StationLoadedEventArgs : EventArgs
	{
		private readonly ILoadContext _context;

		/// <summary>
		/// The context in which the station was loaded (or null).
		/// </summary>
		public ILoadContext Context
		{
			get { return _context; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="context">
		/// The context in which the station was loaded (or null).
		/// </param>
		public StationLoadedEventArgs(ILoadContext context)
		{
			// Null is allowed and means no load context was available.
			_context = context;
		}

		/// <summary>
		/// Returns a debugging string.
		/// </summary>
		/// <returns>A debugging string.</returns>
		public override string ToString()
		{
			// Falls back to "No context" when no context was given.
			return Context != null ? Context.ToString() : "No context";
		}
	}
}
