/*
 * Min-priority queue keyed by a sortable value, with a stack per key so entries of equal priority
 * come out last-in first-out. The count tracks entries across all stacks. Empty stacks are
 * removed, so the first key is always the current minimum. Example: adding a at 2, b at 1 and c at
 * 1 yields c, then b, then a.
 */
using System.Collections.Generic;
using System.Linq;

namespace lib.SD.Graph.Helper
{
    internal class PriorityQueue<TSort, TValue>
    {
        private SortedList<TSort, Stack<TValue>> _data = new SortedList<TSort, Stack<TValue>>();
        private int _count = 0;

        public void Clear()
        {
            _data.Clear();
            _count = 0;
        }

        public void Add(TValue realValue, TSort sortValue)
        {
            if (!_data.TryGetValue(sortValue, out var stackOfValues))
            {
                stackOfValues = new Stack<TValue>();
                _data.Add(sortValue, stackOfValues);
            }
            stackOfValues.Push(realValue);
            _count++;
        }

        public bool IsNonempty()
        {
            return _count > 0;
        }

        /// <summary>
        /// On an empty queue this returns the type's default value instead of throwing.
        /// </summary>
        public TValue RemoveMin()
        {
            if (IsNonempty())
            {
                var first = _data.First();
                var retVal = first.Value.Pop();
                _count--;
                if (first.Value.Count == 0)
                {
                    _data.Remove(first.Key);
                }
                return retVal;
            }
            return default(TValue);
        } 
    }
}
