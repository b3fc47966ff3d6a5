/*
 * Carries one payload of any type with an event; the constructor sets Data, and it is read-only
 * afterwards.
 */
using System;

namespace Norvatec.Nessy.Misc.Utils
{
    public class EventArgs<T> : EventArgs
    {
        private readonly T _data;

        public T Data
        {
            get { return _data; }
        }

        public EventArgs(T data)
        {
            _data = data;
        }
    }
}
