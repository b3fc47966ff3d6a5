/*
 * A Collection that owns its items. Removing, replacing or clearing an item disposes it, and
 * disposing the collection clears it, which disposes all remaining items. The disposal happens in
 * the overridden Collection hooks, so Remove, RemoveAt, the indexer setter and Clear all trigger
 * it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace Norvatec.Nessy.Misc.Utils
{
    public class DisposableCollection<T> : Collection<T>, IDisposable
        where T : class, IDisposable
    {
        private bool _disposed = false;

        public DisposableCollection()
        {
        }

        /// <summary>
        /// The given list is wrapped rather than copied, so its items become owned and are disposed
        /// along with the collection.
        /// </summary>
        public DisposableCollection(IList<T> list)
            : base(list)
        {
        }

        #region stuff to dispose disposble members
        protected override void ClearItems()
        {
            // Null entries are allowed and skipped. Each non-null item is disposed before the list
            // is emptied.
            foreach (T m in this)
            {
                if (m != null)
                    m.Dispose();
            }

            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            MemberDisposer.Dispose(ref item);
        }

        protected override void SetItem(int index, T item)
        {
            var old = this[index];
            // An item replaced with itself stays in the collection, so it is not disposed.
            base.SetItem(index, item);
            if (!ReferenceEquals(old, item))
                MemberDisposer.Dispose(ref old);
        }
        #endregion

        #region IDispose implementation
        public bool IsDisposed
        {
            get { return _disposed; }
        }

        public void Dispose()
        {
            // The flag is set only after Dispose(true) has cleared the items. The first call
            // therefore sees it false, and any later call returns at once.
            Dispose(true);
            _disposed = true;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                // clear collection, which disposes the items
                Clear();
            }
        }

        #endregion
        #region - - - - - - - helpers - - - - - - -

        /// <summary>
        /// Called by the public methods to cause an invalid operation exception
        /// when the contained colection was already disposed.
        /// </summary>
        protected void CheckDisposed()
        {
            if (IsDisposed)
            {
                Debug.Assert(false);
                throw new ObjectDisposedException(GetType().ToString());
            }
        }

        #endregion

    }
}
