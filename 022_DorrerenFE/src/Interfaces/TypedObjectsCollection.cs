/*
 * List of typed objects that outside callers can only read; only this assembly can create or add
 * to it, and index and name lookups both read the inner list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.FE.Interfaces
{
    public class TypedObjectsCollection<T> : IEnumerable<T> where T:IFETypedObject
    {
        private readonly List<T> _typedObjects;


        internal TypedObjectsCollection()
        {
            _typedObjects = new List<T>();
        }


        internal TypedObjectsCollection(IEnumerable<T> typedObjects)
        {
            // Copies the sequence, so later changes to the source don't show here.
            _typedObjects=new List<T>(typedObjects);
        }


        public T this[int index]
        {
            get { return _typedObjects[index]; }
        }


        public int Count
        {
            get { return _typedObjects.Count; }
        }


        public IEnumerator<T> GetEnumerator()
        {
            return _typedObjects.GetEnumerator();
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        /// <summary>
        /// Returns the first object whose name matches exactly, case-sensitive, or default when
        /// none does.
        /// </summary>
        public T ByName(string name)
        {
            return this.FirstOrDefault(i => i.Name==name);
        }


        internal void Add(T to)
        {
            _typedObjects.Add(to);       
        }


        public override string ToString()
        {
            return string.Format("{0} objects", Count);
        }
    }
}
