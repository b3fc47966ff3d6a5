/*
 * Event data holding one or more change objects, copied into a private list at construction and
 * exposed read-only, with helpers that filter the changes by type.
 */
namespace FSInterfaces.V1.PI
{
    using System;
    using System.Collections.Generic;

    public class PIChangedEventArgs : EventArgs
    {
        private readonly List<object> _changes;

        /// <summary>
        /// Rejects null, so the single-change form always holds exactly one element.
        /// </summary>
        public PIChangedEventArgs (object change)
        {
            if (change == null)
            {
                throw new ArgumentNullException("change");
            }

            _changes = new List<object> ();
            _changes.Add (change);
        }

        /// <summary>
        /// Copies the sequence, so later edits to the caller's collection are not seen; null
        /// elements inside it are accepted.
        /// </summary>
        public PIChangedEventArgs (IEnumerable<object> changes)
        {
            if (changes == null)
            {
                throw new ArgumentNullException("changes");
            }

            _changes = new List<object> (changes);
        }

        /// <summary>
        /// Wraps the list in a new read-only view on each call; writes through that view throw.
        /// </summary>
        public IList<object> Changes
        {
            get
            {
                return _changes.AsReadOnly();
            }
        }

        /// <summary>
        /// Keeps the original order; null entries and objects that the as cast cannot turn into T
        /// are skipped.
        /// </summary>
        public IList<T> GetChangesOfType<T> () where T : class
        {
            List<T> resultList = new List<T>();

            foreach (object change in _changes)
            {
                T typeChange = change as T;

                if (!ReferenceEquals(typeChange, null))
                {
                    resultList.Add(typeChange);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Builds the full filtered list, then returns true on its first element, that is, when any
        /// change matches.
        /// </summary>
        public bool ContainsChangesOfType<T>() where T : class
        {
            foreach (T typeChange in GetChangesOfType<T>())
            {
                return true;
            }

            return false;
        }

        public override string ToString ()
        {
            return string.Format ("{0} changes", _changes.Count);
        }
    }
}
