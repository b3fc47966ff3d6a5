/*
 * Runs a given action when disposed, so a using block can run cleanup at its end; the action runs
 * on every Dispose call, not only the first.
 */
using System;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	#region Class DisposableCallback

	public sealed class DisposableCallback : IDisposable
	{
		#region Fields

		private readonly Action _disposeCallback;

		#endregion

		#region Constructors / Destructors

		public DisposableCallback(Action disposeCallback)
		{
			if (disposeCallback == null)
			{
				throw new ArgumentNullException("disposeCallback");
			}

			_disposeCallback = disposeCallback;
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			_disposeCallback();
		}

		#endregion
	}

	#endregion
}
