/*
 * Interns items: Add returns the instance already stored under an equal key, or else stores and
 * returns the given one, so equal items share one instance.
 */
using System.Collections.Generic;
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.HelperCommon
{
  class HashSetWhereAddReturnsContaining<T>
  {
    private Dictionary<T, T> _itsHashTable = new Dictionary<T, T>();
    public T Add(T item)
    {
      T result;
      if (_itsHashTable.TryGetValue(item, out result))
      {
        return result;
      }
      else
      {
        _itsHashTable.Add(item, item);
        return item;
      }      
    }

    public List<T> ToList()
    {
      // Returns a new list of the stored instances; later Adds do not change it.
      return new List<T>(_itsHashTable.Values);
    }
  }
}
