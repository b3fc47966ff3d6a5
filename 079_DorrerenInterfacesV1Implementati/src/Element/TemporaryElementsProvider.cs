/*
 * Keeps a list of temporary elements shared between threads, guarded by one lock. Add appends only
 * elements not yet counted as temporary. It raises ElementsChanged once, after the lock is
 * released, if anything was added.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1_4_0.Element;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public sealed class TemporaryElementsProvider : ITemporaryElementsProvider
    {
        private readonly List<IElement> _elements = new List<IElement>();

        private readonly object _lock = new object();

        public IList<IElement> Elements
        {
            get
            {
                lock (_lock)
                {
                    // Returns a copy taken under the lock, so callers can enumerate it while other
                    // threads add elements.
                    return new List<IElement>(_elements);
                }
            }
        }

        public event EventHandler ElementsChanged;

        public void Add(ICollection<IElement> elements)
        {
            bool changed = false;
            lock (_lock)
            {
                foreach (IElement element in elements)
                {
                    // IsTemporaryElement takes the same lock again, which a .NET monitor allows on
                    // the owning thread. Because it sees elements added earlier in this loop, two
                    // elements with the same TypeId in one batch add only the first.
                    if (!IsTemporaryElement(element))
                    {
                        changed = true;
                        _elements.Add(element);
                    }
                }
            }

            if (changed)
            {
                OnElementsChanged(EventArgs.Empty);
            }
        }

        public bool IsTemporaryElement(IElement element)
        {
            lock (_lock)
            {
                return _elements.Find(
                    current => ReferenceEquals(element, current)
                               || element.TypeId == current.TypeId) != null;
            }
        }

        private void OnElementsChanged(EventArgs args)
        {
            EventHelper.Fire(ElementsChanged, this, args);
        }

        public override string ToString()
        {
            return string.Format("{0} elements", _elements.Count);
        }
    }
}
