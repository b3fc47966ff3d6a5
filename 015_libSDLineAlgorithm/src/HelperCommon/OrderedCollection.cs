/*
 * Keeps items in non-decreasing comparer order by binary-search insertion, so enumeration, Get and
 * FirstOrDefault see the smallest item first. Equal items keep their insertion order. Contains and
 * Remove use the list's default equality rather than the comparer, and a removal cannot break the
 * order. In DEBUG builds, each Add and Remove rescans the list to check the order.
 */
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.HelperCommon
{
  class OrderedCollection<T> : ICollection<T>
  {
    private readonly IComparer<T> _comparer;
    private List<T> _internalList = new List<T>();

    public OrderedCollection(IComparer<T> comparer)
    {
      _comparer = comparer;
    }

    public T Get(int index)
    {
      return _internalList[index];
    }

    public IEnumerator<T> GetEnumerator()
    {
      return _internalList.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public void Add(T item)
    {
      int index = DetermineNextIndexAbove(item);
      int oldCount = _internalList.Count;
      _internalList.Insert(index, item);
      Debug.Assert(oldCount + 1 == _internalList.Count);
      ForDebugListIsOrdered();
    }

    /// <summary>
    /// Finds the first index whose item compares greater than the new one. For [1,3,3,5], adding 3:
    /// middle 2 compares equal, so from becomes 3; middle 3 holds 5, which is greater, so to
    /// becomes 3. The item goes in at index 3, after both 3s.
    /// </summary>
    private int DetermineNextIndexAbove(T item)
    {
      int from = 0;
      int to = _internalList.Count;
      while (from < to)
      {
        Debug.Assert(from >= 0 && to <= _internalList.Count);
        int middle = (to + from) / 2;
        Debug.Assert(true);
        Debug.Assert(from <= middle);
        Debug.Assert(middle < to);
        if (_comparer.Compare(item, _internalList[middle]) < 0)
        {
          to = middle;
        }
        else
        {
          from = middle + 1;
        }
      }
      Debug.Assert(from == to);
      Debug.Assert((from == 0 || _comparer.Compare(item, _internalList[from - 1]) >= 0) && (from == _internalList.Count || _comparer.Compare(item, _internalList[from]) < 0));
      return from;
    }
    
    public void Clear()
    {
      _internalList.Clear();
    }

    public bool Contains(T item)
    {
      return _internalList.Contains(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
      _internalList.CopyTo(array, arrayIndex);
    }

    public bool Remove(T item)
    {
      bool result = _internalList.Remove(item);
      ForDebugListIsOrdered();
      return result;
    }

    public int Count
    {
      get { return _internalList.Count; }
    }

    public bool IsReadOnly
    {
      get { return false; }
    }

    public T FirstOrDefault()
    {
      return _internalList.FirstOrDefault();
    }

    [Conditional("DEBUG")]
    private void ForDebugListIsOrdered()
    {
      for (int i = 0; i < _internalList.Count - 1; i++)
      {
        Debug.Assert(_comparer.Compare(_internalList[i], _internalList[i + 1]) <= 0);
      }
    }
  }
}
