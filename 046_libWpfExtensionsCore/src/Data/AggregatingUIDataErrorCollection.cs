/*
 * Merges several error collections into one read-only view. Enumeration joins every source in
 * order and passes the result through a filter, and IsValid is true exactly when that filtered
 * sequence is empty. SetAggregatedErrorCollections, which the constructors also run, detaches from
 * the previous sources and attaches handlers to the new ones. It then recomputes IsValid and
 * raises a Reset. Source PropertyChanged events are raised again with this object as sender and
 * then trigger an IsValid recompute; source CollectionChanged events are only forwarded, through
 * the marshaller set by SetMarshaller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class AggregatingUIDataErrorCollection : IUIDataErrorCollection
    {
        /// <summary>
        /// Sources in the order given; their errors are enumerated in this order.
        /// </summary>
        private readonly List<IUIDataErrorCollection> _errorCollections = new List<IUIDataErrorCollection>();
        private bool _isValid = true;
        private Marshaller _marshaller;
        private readonly FilterErrors _filter;

        public AggregatingUIDataErrorCollection(params IUIDataErrorCollection[] errorCollections)
            : this(null, errorCollections)
        {
        }

        public AggregatingUIDataErrorCollection(FilterErrors filter, params IUIDataErrorCollection[] errorCollections)
        {
            // A null filter becomes the identity, so every source error is kept. The filter
            // receives the whole joined sequence at once, so it can drop, reorder or deduplicate
            // items.
            _filter = filter ?? (errors => errors);

            SetAggregatedErrorCollections(errorCollections);
        }

        public void Dispose()
        {
            // Only detaches the handlers and forgets the sources; the sources themselves are not
            // disposed, and SetAggregatedErrorCollections can attach this instance to sources
            // again afterwards.
            foreach (var errorCollection in _errorCollections)
            {
                errorCollection.PropertyChanged -= ErrorCollection_PropertyChanged;
                errorCollection.CollectionChanged -= ErrorCollection_CollectionChanged;
            }
            _errorCollections.Clear();
        }

        [Obfuscation(Exclude = true)]
        public bool IsValid
        {
            get { return _isValid; }
            private set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsValid"));
                }
            }
        }

        /// <summary>
        /// Detaches from current error collection and attaches to new ones.
        /// </summary>
        public void SetAggregatedErrorCollections(params IUIDataErrorCollection[] errorCollections)
        {
            // Clearing first keeps a handler from being attached twice to a source that is in both
            // the old and the new set.
            Dispose();

            _errorCollections.AddRange(errorCollections);
            // Recomputed before subscribing and before the Reset, so listeners that react to the
            // Reset already see the new IsValid. During construction no marshaller is set yet, so
            // the Reset runs synchronously.
            UpdateIsValid();

            foreach (var errorCollection in _errorCollections)
            {
                errorCollection.PropertyChanged += ErrorCollection_PropertyChanged;
                errorCollection.CollectionChanged += ErrorCollection_CollectionChanged;
            }

            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void ErrorCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The source's event args are passed on unchanged, so listeners see the source's
            // property name with this collection as sender.
            OnPropertyChanged(e);
            UpdateIsValid();
        }

        private void ErrorCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnCollectionChanged(e);
        }

        private void UpdateIsValid()
        {
            // Goes through the filter, so errors the filter removes don't count: with a filter
            // that drops every error, IsValid stays true even while sources hold errors.
            IsValid = !this.Any();
        }

        public void SetMarshaller(Marshaller marshaller)
        {
            // Null is allowed; Execute then runs the handler directly on the thread that raised
            // the change.
            this._marshaller = marshaller;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            NotifyCollectionChangedEventHandler eventHandler = CollectionChanged;
            if (eventHandler != null)
            {
                // The handler list is captured before marshalling. With a non-blocking marshaller
                // the call runs later on the dispatcher thread, so the collection may have changed
                // again by then.
                _marshaller.Execute(() => eventHandler(this, notifyCollectionChangedEventArgs));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Unlike CollectionChanged, property changes are raised on the calling thread
                // without the marshaller.
                handler(this, propertyChangedEventArgs);
            }
        }

        public IEnumerator<UIDataError> GetEnumerator()
        {
            // Lazy and run again on every enumeration, so it reflects the sources' current
            // contents.
            IEnumerable<UIDataError> aggregatedErrors =
                _errorCollections.SelectMany(errorCollection => errorCollection);
            
            IEnumerable<UIDataError> filteredErrors = _filter(aggregatedErrors);
            
            return filteredErrors.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            // Count() enumerates the full filtered sequence on each call.
            return this.Count() + " errors";
        }
    }
}
