/*
 * Hands out a single shared progress window, created lazily inside a UIContext.Send call. A first
 * check under the lock returns an existing instance without entering UIContext.Send; otherwise
 * creation runs there and the instance is checked again inside the lock, so concurrent callers
 * still get one instance.
 */
using Norvatec.Nessy.Misc.UIControls;
using System.Diagnostics;

namespace Norvatec.Nessy.Misc.ProgressWindow
{
	public static class ProgressFactory
	{
		private static readonly object _lock = new object();
		private static DebugProgressWindow _debugProcessWindow;
		private static IProgressWindow _storedProgressInstance;

		private static IProgressWindow CreateInstance() => new ProgressWindow();

		public static IProgressWindow ThreadSafeCreateInstance() => ThreadSafeCreateInstanceCore();

		private static IProgressWindow ThreadSafeCreateInstanceCore()
		{
			lock (_lock)
			{
				if (_storedProgressInstance != null)
				{
					return _storedProgressInstance;
				}
			}
			return UIContext.Send<IProgressWindow>(() =>
			{
				lock (_lock)
				{
					// Checked again because another caller may have created the window between the
					// first lock and this one.
					if (_storedProgressInstance == null)
					{
						_storedProgressInstance = CreateInstance();
					}
					return _storedProgressInstance;
				}
			});
		}

		private static IProgressWindow ThreadSafeCreateDebugInstanceCore()
		{
			lock (_lock)
			{
				if (_debugProcessWindow == null)
				{
					_debugProcessWindow = new DebugProgressWindow();
					_debugProcessWindow.OutLog += message => Trace.WriteLine(message);
				}
				return _debugProcessWindow;
			}
		}
	}
}
