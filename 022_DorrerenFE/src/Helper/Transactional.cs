/*
 * Batches change notifications: while at least one transaction is open, OnAction calls are queued.
 * When the outermost transaction ends through Dispose, the whole queue goes to the callback in one
 * call. Outside a transaction, each OnAction invokes the callback at once with a one-element
 * array. The non-generic class wraps the generic one with dummy arguments, so its callback runs
 * once per flush however many actions were queued.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Helper
{
    internal sealed class Transactional<T> : IDisposable
    {
        private readonly Action<T[]> _action;
        /// <summary>
        /// Nesting depth. BeginTransaction and Dispose must pair up, so a using block only closes a
        /// transaction begun just before it.
        /// </summary>
        private int _transactionCount;
        private readonly List<T> _changes = new List<T>();

        public Transactional(Action<T[]> action)
        {
            if (action == null) throw new ArgumentNullException("action");
            _action = action;
        }

        public void BeginTransaction()
        {
            lock (_changes)
            {
                _transactionCount++;
            }
        }

        public void OnAction(T args)
        {
            bool immediate;
            lock (_changes)
            {
                if (_transactionCount == 0)
                {
                    immediate = true;
                }
                else
                {
                    immediate = false;
                    _changes.Add(args);
                }
            }
            // The callback runs outside the lock, so other threads are not blocked while it
            // executes.
            if (immediate) _action.Invoke(new[] { args });
        }

        public void Dispose()
        {
            int newTransactionCount;
            T[] actArgs = null;
            lock (_changes)
            {
                newTransactionCount = --_transactionCount;
                if (_transactionCount == 0 && _changes.Count > 0)
                {
                    actArgs = _changes.ToArray();
                    _changes.Clear();
                }
            }
            // An unmatched Dispose leaves the count negative and throws; while it stays nonzero,
            // later OnAction calls queue instead of firing.
            if (newTransactionCount < 0)
            {
                Debug.Fail("The transaction count must never become less than 0.");
                throw new InvalidOperationException("The transaction count must never become less than 0.");
            }
            if (actArgs != null)
            {
                _action.Invoke(actArgs);
            }
        }

        public override string ToString()
        {
            return string.Format("Transaction count: {0}, {1} collected changes", _transactionCount, _changes.Count);
        }
    }

    public sealed class Transactional : IDisposable
    {
        private readonly Transactional<int> _impl;

        public Transactional(MethodInvoker action)
        {
            Action<int[]> actAdapter = (e => { action.Invoke(); });
            _impl = new Transactional<int>(actAdapter);
        }

        public void BeginTransaction()
        {
            _impl.BeginTransaction();
        }

        public void OnAction()
        {
            _impl.OnAction(0);
        }

        public void Dispose()
        {
            _impl.Dispose();
        }

        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
