using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using log4net;

namespace Norvatec.Nessy.Misc.Utils
{
	/// <summary>
	/// Provides some helper methods for firing events.
	/// </summary>
	public static class EventHelper
	{
		#region Fire
		#region Fire (unsafe)
		/// <summary>
		/// Raises an event by using reflection (internally).
		/// Use this for events/"delegates" where you don't know
		/// their full type signatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UnsafeFire(this Delegate del, params object[] args)
		{
			// The warning is only traced; the call still goes ahead and reflection accepts any
			// number of arguments. The args check comes before the null check, so a null args
			// array throws even when nothing is subscribed.
			if (args.Length > 7)
			{
				Trace.TraceWarning("Too many parameters. Consider a structure to enable the use of the type-safe versions");
			}

			if (del == null) return;

			// Each subscriber is invoked on its own so that one failing handler is logged and the
			// rest still run.
			Delegate[] delegates = del.GetInvocationList();

			foreach (Delegate listener in delegates)
			{
				// Exceptions are logged and shown per handler and never reach the caller.
				InvokeDelegate(listener, args);
			}
		}

		/// <summary>
		/// Raises an event by using reflection (internally).
		/// Use this for events/"delegates" where you don't know
		/// their full type signatures.
		/// This version does not catch any exceptions of the
		/// event handlers (subscribers).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UnsafeFireWithoutExceptionCatching(Delegate del, params object[] args)
		{
			if (args.Length > 7)
			{
				Trace.TraceWarning("Too many parameters. Consider a structure to enable the use of the type-safe versions");
			}

			if (del == null) return;

			Delegate[] delegates = del.GetInvocationList();

			foreach (Delegate listener in delegates)
			{
				// The first handler that throws stops the loop; handlers after it in the
				// invocation list are not called.
				InvokeDelegateWithoutExceptionCatching(listener, args);
			}
		}

		/// <summary>
		/// Raises an event by using reflection (internally).
		/// Use this for events/"delegates" where you don't know
		/// their full type signatures.
		/// All event handlers will be called in separate event handlers (in parallel).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UnsafeFireInParallel(Delegate del, params object[] args)
		{
			if (args.Length > 7)
			{
				Trace.TraceWarning("Too many parameters. Consider a structure to enable the use of the type-safe versions");
			}

			if (del == null) return;

			// Each handler goes to its own delegate BeginInvoke, which queues it on the thread
			// pool.
			Delegate[] delegates = del.GetInvocationList();

			List<WaitHandle> waitHandles = new List<WaitHandle>(delegates.Length);

			// fire all events in parallel.
			AsyncFire invoker = InvokeDelegate;
			foreach (Delegate listener in delegates)
			{
				// Exceptions are caught inside InvokeDelegate, so EndInvoke is never needed to
				// observe them.
				var asyncResult = invoker.BeginInvoke(listener, args, null, null);
				waitHandles.Add(asyncResult.AsyncWaitHandle);
			}
			WaitHandle[] waitHandlesArray = waitHandles.ToArray();

			// Blocks the caller until every handler finished, waiting on each handle in turn.
			Array.ForEach(waitHandlesArray, handle => handle.WaitOne());
			Action<WaitHandle> action = handle => handle.Close();
			// Closing the wait handles releases their kernel objects once all handlers are done.
			Array.ForEach(waitHandlesArray, action);
		}

		/// <summary>
		/// Raises an event by using reflection (internally).
		/// Use this for events/"delegates" where you don't know
		/// their full type signatures.
		/// All event handlers will be called in separate event handlers (in parallel).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void UnsafeFireAsync(Delegate del, params object[] args)
		{
			if (args.Length > 7)
			{
				Trace.TraceWarning("Too many parameters. Consider a structure to enable the use of the type-safe versions");
			}

			if (del == null) return;

			Delegate[] delegates = del.GetInvocationList();

			// fire all events in parallel.
			AsyncFire invoker = InvokeDelegate;

			// The callback only closes the wait handle; nothing waits for or reports completion to
			// the caller.
			AsyncCallback callback = delegate(IAsyncResult asyncResult) { asyncResult.AsyncWaitHandle.Close(); };

			foreach (Delegate t in delegates)
			{
				// fire and forget
				invoker.BeginInvoke(t, args, callback, null);
			}
		}

		/// <summary>
		/// Provides a type-safe way to call the unsafe version.
		/// </summary>
		private delegate void AsyncFire(Delegate del, object[] args);
		#endregion Fire (unsafe)

		#region Fire (typesafe version)
		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire(this Action del)
		{
			FireCore(del, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire<T>(this Action<T> del, T arg1)
		{
			FireCore(del, arg1, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire<T1, T2>(this Action<T1, T2> del, T1 arg1, T2 arg2)
		{
			FireCore(del, arg1, arg2, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire<T1, T2, T3>(this Action<T1, T2, T3> del, T1 arg1, T2 arg2, T3 arg3)
		{
			FireCore(del, arg1, arg2, arg3, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> del, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			FireCore(del, arg1, arg2, arg3, arg4, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching(this Action del)
		{
			FireCore(del, true);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching<T>(this Action<T> del, T arg1)
		{
			FireCore(del, arg1, true);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching<T1, T2>(this Action<T1, T2> del, T1 arg1, T2 arg2)
		{
			FireCore(del, arg1, arg2, true);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching<T1, T2, T3>(this Action<T1, T2, T3> del, T1 arg1, T2 arg2, T3 arg3)
		{
			FireCore(del, arg1, arg2, arg3, true);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching<T1, T2, T3, T4>(this Action<T1, T2, T3, T4> del, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			FireCore(del, arg1, arg2, arg3, arg4, true);
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore(Action del, bool rethrow)
		{
			if (del == null) return;

			var delegates = del.GetInvocationList();

			// The foreach cast is safe because the invocation list of an Action holds only Action
			// delegates.
			foreach (Action listener in delegates)
			{
				try
				{
					listener();
				}
				catch (Exception ex)
				{
					// The whole multicast delegate is passed, not the listener, so the log names
					// its Target and Method, which are those of the last subscriber.
					LogException(ex, del);

					// A bare throw keeps the original stack trace; the remaining listeners are
					// skipped.
					if (rethrow) throw;
				}
			}
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore<T>(Action<T> del, T arg1, bool rethrow)
		{
			if (del == null) return;

			var delegates = del.GetInvocationList();

			foreach (Action<T> listener in delegates)
			{
				try
				{
					listener(arg1);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore<T1, T2>(Action<T1, T2> del, T1 arg1, T2 arg2, bool rethrow)
		{
			if (del == null) return;

			var delegates = del.GetInvocationList();

			foreach (Action<T1, T2> listener in delegates)
			{
				try
				{
					listener(arg1, arg2);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore<T1, T2, T3>(Action<T1, T2, T3> del, T1 arg1, T2 arg2, T3 arg3, bool rethrow)
		{
			if (del == null) return;

			var delegates = del.GetInvocationList();

			foreach (Action<T1, T2, T3> listener in delegates)
			{
				try
				{
					listener(arg1, arg2, arg3);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore<T1, T2, T3, T4>(Action<T1, T2, T3, T4> del, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool rethrow)
		{
			if (del == null) return;

			var delegates = del.GetInvocationList();

			foreach (Action<T1, T2, T3, T4> listener in delegates)
			{
				try
				{
					listener(arg1, arg2, arg3, arg4);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}
		#endregion Fire (typesafe version)
		#endregion Fire

		#region Fire specialized
		#region EventHandler - Fire
		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire(this EventHandler del, object sender, EventArgs e)
		{
			FireCore(del, sender, e, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire<T>(this EventHandler<T> del, object sender, T e) where T : EventArgs
		{
			FireCore(del, sender, e, false);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching(this EventHandler del, object sender, EventArgs e)
		{
			FireCore(del, sender, e, true);
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// If an event handler throws an exception, no more event handlers
		/// will be called and the exception will rethrown to the caller
		/// of this function.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// </summary>
		public static void FireWithoutExceptionCatching<T>(this EventHandler<T> del, object sender, T e) where T : EventArgs
		{
			FireCore(del, sender, e, true);
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore(EventHandler del, object sender, EventArgs e, bool rethrow)
		{
			if (del == null)
			{
				return;
			}

			Delegate[] delegates = del.GetInvocationList();

			foreach (EventHandler listener in delegates)
			{
				try
				{
					listener(sender, e);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}

		/// <summary>
		/// Internal method wich does the work to notify all event handlers.
		/// </summary>
		private static void FireCore<T>(EventHandler<T> del, object sender, T e, bool rethrow) where T : EventArgs
		{
			if (del == null)
			{
				return;
			}

			Delegate[] delegates = del.GetInvocationList();

			foreach (EventHandler<T> listener in delegates)
			{
				try
				{
					listener(sender, e);
				}
				catch (Exception ex)
				{
					LogException(ex, del);

					if (rethrow) throw;
				}
			}
		}
		#endregion EventHandler

		#region EventHandler - FireInParallel
		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in a separate thread (in parallel).
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void FireInParallel(this EventHandler del, object sender, EventArgs e)
		{
			// Handlers receive sender and e through reflection, so exceptions arrive wrapped in
			// TargetInvocationException and are unwrapped when logged.
			UnsafeFireInParallel(del, new[] { sender, e });
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in a separate thread (in parallel).
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void FireInParallel<T>(this EventHandler<T> del, object sender, T t) where T : EventArgs
		{
			UnsafeFireInParallel(del, new object[] { sender, t });
		}
		#endregion EventHandler - FireInParallel

		#region EventHandler - FireAsync
		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in a separate thread (all event handlers will be called in parallel).
		/// The event handler will handle any exceptions thrown by EventHandler - you won't be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The event handler handles any thrown exceptions internally! You will NOT
		///       notified about any exceptions. This is indesirable in most situations - you should
		///       use it only in specific cases.
		///       
		///       The calling thread will NOT wait until all event handlers fired the event.
		/// </summary>
		public static void FireAsync(this EventHandler del, object sender, EventArgs e)
		{
			UnsafeFireAsync(del, new[] { sender, e });
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in a separate thread (all event handlers will be called in parallel).
		/// The event handler will handle any exceptions thrown by EventHandler - you won't be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The event handler handles any thrown exceptions internally! You will NOT
		///       notified about any exceptions. This is indesirable in most situations - you should
		///       use it only in specific cases.
		///       
		///       The calling thread will NOT wait until all event handlers fired the event.
		/// </summary>
		public static void FireAsync<T>(this EventHandler<T> del, object sender, T t) where T : EventArgs
		{
			UnsafeFireAsync(del, new object[] { sender, t });
		}
		#endregion EventHandler - FireAsync

		#region PropertyChangedEventHandler
		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire(this PropertyChangedEventHandler del, object sender, string propertyName)
		{
			Fire(del, sender, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Raises an event by using strong typisation.
		/// Each event handler is called in the order of subscription.
		/// All event handlers will be called, even if an event handler
		/// throws an exception - you will be notified about any exceptions during
		/// the event handling.
		/// 
		/// No NullReferenceException will be thrown, if there is no
		/// event handler subscribed.
		/// 
		/// Note: The calling thread will wait until all event handlers fired the event.
		///       You have to care yourself about multi-threading.
		/// </summary>
		public static void Fire(this PropertyChangedEventHandler del, object sender, PropertyChangedEventArgs e)
		{
			// Unlike the other typed overloads this one has no rethrow variant; handler exceptions
			// are always swallowed after logging.
			if (del == null) return;

			Delegate[] delegates = del.GetInvocationList();

			foreach (PropertyChangedEventHandler listener in delegates)
			{
				try
				{
					listener(sender, e);
				}
				catch (Exception ex)
				{
					LogException(ex, del);
				}
			}
		}
		#endregion PropertyChangedEventHandler
		#endregion Fire specialized

		/// <summary>
		/// DynamicInvoke wraps handler exceptions in TargetInvocationException; LogException
		/// unwraps them.
		/// </summary>
		private static void InvokeDelegate(Delegate del, object[] args)
		{
			try
			{
				del.DynamicInvoke(args);
			}
			catch (Exception ex)
			{
				LogException(ex, del);
			}
		}

		private static void InvokeDelegateWithoutExceptionCatching(Delegate del, object[] args)
		{
			try
			{
				del.DynamicInvoke(args);
			}
			catch (Exception ex)
			{
				LogException(ex, del);
				// Rethrows the wrapping TargetInvocationException, not the handler's own
				// exception.
				throw;
			}
		}

		private static readonly ILog Log = LogManager.GetLogger(typeof(EventHelper));
		private static void LogException(Exception err, Delegate del)
		{
			string logMsg;
			// Only the inner exception is logged and shown, so the dialog reports the handler's
			// real error instead of the reflection wrapper. If there is no inner exception the
			// wrapper itself is kept.
			if (err is TargetInvocationException)
			{
				// unwrap the exception
				err = err.InnerException ?? err;
			}

			// Placeholder 0 is the line break used after every field; placeholders 1 to 4 are the
			// class, method, exception type and message.
			logMsg = "An exception occurred in an event handler:{0}";
			logMsg += "Class:\t\t\t{1}{0}";
			logMsg += "Event Handler:\t\t{2}{0}";
			logMsg += "Exception Type:\t\t{3}{0}";
			logMsg += "Exception Message:\t'{4}'{0}";
			// del.Target is null for a static handler, so the declaring type is used then.
			logMsg = StringHelper.SafeFormat(logMsg,
											 Environment.NewLine,
											 del.Target != null ? del.Target.GetType() : del.Method.DeclaringType,
											 del.Method,
											 err.GetType(),
											 err.Message);

			string detailedExceptionInformation;
			string detailedExceptionInformationHeader = "Details:{0}{1}";

			detailedExceptionInformation = ExceptionHelper.GetDetailedExceptionInfo(err);
			detailedExceptionInformation = StringHelper.SafeFormat(detailedExceptionInformationHeader,
				Environment.NewLine,
				detailedExceptionInformation);
			logMsg += detailedExceptionInformation;

			// log
			Log.Error(logMsg);

			// show the exception in a dialog
			string title = StringHelper.SafeFormat("Exception in event handler '{0}.{1}'",
				del.Target != null ? del.Target.GetType() : del.Method.DeclaringType,
				del.Method);
			// The dialog is shown on whatever thread raised the event, including thread-pool
			// threads from the parallel and async variants.
			ExceptionInfoDialog.Show(err, title);
		}
	}
}
