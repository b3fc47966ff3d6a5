/*
 * Caches one object per identifier and runs the creation callback only on the first Get for that
 * identifier. Later calls return the stored object cast to T, which throws InvalidCastException if
 * it isn't a T.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.FE.FE
{
    public sealed class LazyInstantiationCollection<TIdentifier, TObject>
    {
        private readonly Dictionary<TIdentifier, TObject> _createdObjects = new Dictionary<TIdentifier, TObject>();

        public T Get<T>(TIdentifier name, Func<TObject> creationCallback) where T : TObject
        {
            TObject result;
            if (!_createdObjects.TryGetValue(name, out result))
            {
                result = creationCallback();
                _createdObjects[name] = result;
            }

            return (T)result;
        }
    }
}
