/*
 * Holds the current culture and the two display flags under one lock, and notifies subscribers
 * when any of them changes. Subscribing stores the handler's target in a WeakReference together
 * with its MethodInfo, so being subscribed does not keep an object alive. Each raise rebuilds
 * delegates for listeners whose targets still live and drops the rest. Handlers run after the lock
 * is released, with a null sender.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace lib.ResourceManagement
{
    sealed class CultureChangedEvent
    {
        private CultureInfo _currentCulture;
        private bool _showResourceIDs;
        private bool _showAlsoValues;

        /// <summary>
        /// Null until the first ChangeLanguage call.
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get
            {
                lock(_lock)
                    return this._currentCulture;
            }
        }
        public bool ShowResourceIDs
        {
            get
            {
                lock(_lock)
                    return this._showResourceIDs;
            }
        }
        public bool ShowAlsoValues
        {
            get
            {
                lock(_lock)
                    return this._showAlsoValues;
            }
        }

        public void ChangeLanguage(CultureInfo newCulture, bool showResourceIDs, bool showAlsoValues = false)
        {
            bool mustDoChange;

            lock(_lock)
            {
                // MUST do change if current language changed or show resource IDs option changed
                mustDoChange = !CultureInfo.Equals(_currentCulture, newCulture) || _showResourceIDs != showResourceIDs || _showAlsoValues != showAlsoValues;

                _currentCulture = newCulture;
                _showResourceIDs = showResourceIDs;
                _showAlsoValues = showAlsoValues;
        }

            if (mustDoChange) OnCultureChanged();
        }
        private struct EventListener
        {
            /// <summary>
            /// Static handlers have no target, so the WeakReference holds null; this flag keeps
            /// such entries from being treated as collected instances.
            /// </summary>
            public bool StaticListener;
            public WeakReference Target;
            public MethodInfo Method;
        }
        private readonly List<EventListener> _weakListeners = new List<EventListener>();
        public event EventHandler CultureChanged
        {
            add
            {
                lock(_lock)
                {
                    var listener = new EventListener
                                       {
                                           StaticListener = value.Target == null,
                                           Target = new WeakReference(value.Target),
                                           Method = value.Method
                                       };
                    _weakListeners.Add(listener);
                }
            }
            remove
            {
                // Removes every entry with the same method and target, and also sweeps entries of
                // that method whose targets have been collected.
                lock(_lock)
                    _weakListeners.RemoveAll(listener => IsListenerToRemove(listener, value));
            }
        }

        private readonly object _lock = new object();

        private void OnCultureChanged()
        {
            IList<EventHandler> listeners;
            lock(_lock)
                listeners = GetLivingListeners();

            foreach(EventHandler handler in listeners)
                handler(null, EventArgs.Empty);
        }

        private static bool IsListenerToRemove(EventListener listener, EventHandler removedHandler)
        {
            if(!listener.Method.Equals(removedHandler.Method))
                return false;

            if(listener.StaticListener)
                return listener.Target.Target == null;

            return listener.Target.Target == null || listener.Target.Target == removedHandler.Target;
        }

        private IList<EventHandler> GetLivingListeners()
        {
            var ret = new List<EventHandler>();

            // Walks backwards so RemoveAt does not shift entries still to be visited; the returned
            // list is therefore in reverse subscription order.
            for(int ii = _weakListeners.Count - 1;ii >= 0;ii--)
            {
                EventListener listener = _weakListeners[ii];

                EventHandler handler = null;
                // For a static listener the target passed is null, which CreateDelegate accepts
                // for a static method.
                if (listener.StaticListener || listener.Target.IsAlive)
                    handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), listener.Target.Target, listener.Method);
                if(handler != null)
                    ret.Add(handler);
                else
                    _weakListeners.RemoveAt(ii);
            }

            return ret;
        }

        public override string ToString()
        {
            // Also drops collected listeners as a side effect.
            IList<EventHandler> listeners = GetLivingListeners();
            return string.Format("{0} living listeners", listeners.Count);
        }
    }
}
