using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace lib.WpfExtensions.Core.Tools
{
    /// <summary>
    /// An observable collection whose changes can be gathered in a transaction: while one is open
    /// (BeginChangeTransaction, until the returned object is disposed) no change is reported, and at its end
    /// one Reset tells the bound views to read the collection again.
    /// </summary>
    public class TransactionalObservableCollection<T> : ObservableCollection<T>
    {
        private int _openTransactions;
        private bool _changedInTransaction;

        /// <summary>
        /// Opens a change transaction; transactions nest, the outermost one reports the changes.
        /// </summary>
        public IDisposable BeginChangeTransaction()
        {
            _openTransactions++;
            return new Transaction(this);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_openTransactions > 0)
            {
                _changedInTransaction = true;
                return;
            }
            base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_openTransactions > 0)
            {
                return;
            }
            base.OnPropertyChanged(e);
        }

        private void EndChangeTransaction()
        {
            if (--_openTransactions > 0 || !_changedInTransaction)
            {
                return;
            }
            _changedInTransaction = false;
            base.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            base.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private sealed class Transaction : IDisposable
        {
            private TransactionalObservableCollection<T> _owner;

            public Transaction(TransactionalObservableCollection<T> owner)
            {
                _owner = owner;
            }

            public void Dispose()
            {
                // A second Dispose ends nothing more.
                var owner = _owner;
                _owner = null;
                owner?.EndChangeTransaction();
            }
        }
    }
}
