/*
 * Defers calls to an action while transactions are open. BeginTransaction raises a counter.
 * OnAction runs the action with one item when the counter is 0, and otherwise queues the item.
 * Dispose lowers the counter and, on reaching 0, runs the action once with all queued items in
 * call order. Nested pairs therefore produce one call. A lock on the list guards the counter and
 * queue. The non-generic Transactional reuses this logic for a parameterless MethodInvoker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Misc
{
	public sealed class Transactional<T> : IDisposable
	{
		#region Fields

		private readonly Action<T[]> _action;
		private int _transactionCount;
		private readonly List<T> _changes = new List<T>();

		#endregion

		#region Constructors / Destructors

		public Transactional(Action<T[]> action)
		{
			if (action == null)
			{
				throw new ArgumentNullException("action");
			}

			_action = action;
		}

		#endregion

		#region Public Methods

		public void BeginTransaction()
		{
			lock (_changes)
			{
				_transactionCount++;
			}
		}

		public void OnAction(T args)
		{
			bool executeNow;

			lock (_changes)
			{
				if (_transactionCount == 0)
				{
					executeNow = true;
				}
				else
				{
					executeNow = false;
					_changes.Add(args);
				}
			}

			if (executeNow)
			{
				// Runs outside the lock, so other threads can still begin transactions or queue
				// items meanwhile.
				_action(new[] { args });
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			int transactionCount;
			T[] collectedChanges = null;

			lock (_changes)
			{
				transactionCount = --_transactionCount;

				// Only the outermost Dispose flushes; an emptied transaction with no queued items
				// calls nothing.
				if (_transactionCount == 0 && _changes.Count > 0)
				{
					collectedChanges = _changes.ToArray();
					_changes.Clear();
				}
			}

			if (transactionCount < 0)
			{
				throw new InvalidOperationException("The transaction count must never become less than 0.");
			}

			if (collectedChanges != null)
			{
				// Also outside the lock; the queue was already copied and cleared, so items added
				// during the action start a new batch.
				_action(collectedChanges);
			}
		}

		#endregion

		#region Object Overrides

		public override string ToString()
		{
			return StringHelper.Format("Transaction count: {0}, {1} collected changes", _transactionCount, _changes.Count);
		}

		#endregion
	}

	public sealed class Transactional : IDisposable
	{
		#region Fields

		private readonly Transactional<int> _impl;

		#endregion

		#region Constructors / Destructors

		public Transactional(MethodInvoker action)
		{
			// The int array is ignored, so a flushed batch of any size calls the action once.
			Action<int[]> wrapper = (notImportant) => action();
			_impl = new Transactional<int>(wrapper);
		}

		#endregion

		#region Public Methods

		public void BeginTransaction()
		{
			_impl.BeginTransaction();
		}

		public void OnAction()
		{
			_impl.OnAction(0);
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			_impl.Dispose();
		}

		#endregion

		#region Object Overrides

		public override string ToString()
		{
			return _impl.ToString();
		}

		#endregion
	}
}
