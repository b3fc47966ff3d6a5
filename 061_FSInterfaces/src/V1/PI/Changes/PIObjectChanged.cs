/*
 * Event data listing objects that changed, built only through the static Create factories, with
 * helpers that filter by type or test membership; the private constructor sets the list once.
 */
namespace FSInterfaces.V1.PI.Changes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class PIObjectChanged : EventArgs
    {
        /// <summary>
        /// Copies the sequence into a new array, which throws for a null sequence.
        /// </summary>
        public static PIObjectChanged Create (IEnumerable<object> changedObjects)
        {
            return new PIObjectChanged (changedObjects.ToArray ());
        }

        /// <summary>
        /// Keeps the passed array itself, so later writes to it by the caller show through this
        /// event.
        /// </summary>
        public static PIObjectChanged Create (params object[] changedObjects)
        {
            return new PIObjectChanged (changedObjects);
        }

        /// <summary>
        /// Needed for value-type sequences such as IEnumerable&lt;int&gt;, which do not convert to
        /// IEnumerable&lt;object&gt; and would otherwise reach the params overload as one single
        /// object.
        /// </summary>
        public static PIObjectChanged CreateFromList<T> (IEnumerable<T> changedObjects)
        {
            return new PIObjectChanged (changedObjects.Cast<object> ().ToArray ());
        }

        public IEnumerable<object> ChangedObjects
        {
            get
            {
                return _changedObjects;
            }
        }

        public IEnumerable<T> GetChangedObjectsOfType<T> () where T : class
        {
            return _changedObjects.OfType<T>();
        }

        public bool IsObjectOfTypeChanged<T> () where T : class
        {
            return GetChangedObjectsOfType<T>().Any ();
        }

        /// <summary>
        /// Looks the object up with the elements' Equals, through the array's IList implementation.
        /// </summary>
        public bool IsObjectChanged (object objectToCheck)
        {
            return _changedObjects.Contains (objectToCheck);
        }

        public override string ToString ()
        {
            return string.Format ("{0} changed objects", _changedObjects.Count);
        }

        private readonly IList<object> _changedObjects;

        private PIObjectChanged (IList<object> changedObjects)
        {
            _changedObjects = changedObjects;
        }
    }
}
