/*
 * Adds Dispatcher overloads that default to Normal priority. Invoke runs the action inline when
 * the caller already owns the dispatcher's thread, and otherwise blocks until the dispatcher has
 * run it. The generic Invoke returns the function's result through a captured local. DoEvents
 * pumps the current thread's queue.
 */
using System;
using System.Windows.Threading;

namespace lib.WpfExtensions.Core.Command
{
	public static class DispatcherExtensions
	{
		public static void BeginInvoke(this Dispatcher dispatcher, Action method)
		{
			dispatcher.BeginInvoke(DispatcherPriority.Normal, method);
		}

		public static void BeginInvoke(this Dispatcher dispatcher, DispatcherPriority priority, Action method)
		{	
			dispatcher.BeginInvoke(priority, method);
		}

		public static void Invoke(this Dispatcher dispatcher, Action method)
		{
			dispatcher.Invoke(DispatcherPriority.Normal, method);
		}

		public static void Invoke(this Dispatcher dispatcher, DispatcherPriority priority, Action method)
		{
			if (dispatcher.CheckAccess())
			{
				method();
			}
			else
			{
				dispatcher.Invoke(priority, method);
			}
		}

		public static TResult Invoke<TResult>(this Dispatcher dispatcher, Func<TResult> method)
		{
			return Invoke(dispatcher, DispatcherPriority.Normal, method);
		}

		public static TResult Invoke<TResult>(this Dispatcher dispatcher, DispatcherPriority priority, Func<TResult> method)
		{
			TResult result = default(TResult);

			Invoke(dispatcher, priority, new Action(() => result = method()));

			return result;
		}

		public static void DoEvents()
		{
			// Runs a nested message loop until a Background-priority callback clears Continue, so
			// queued work above Background priority is processed first.
			var frame = new DispatcherFrame();

			Dispatcher.CurrentDispatcher.BeginInvoke(
				DispatcherPriority.Background,
				new DispatcherOperationCallback(_ => frame.Continue = false),
				null);

			Dispatcher.PushFrame(frame);
		}
	}
}
