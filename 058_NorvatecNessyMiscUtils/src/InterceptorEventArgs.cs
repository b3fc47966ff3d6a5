/*
 * Event data carrying an arbitrary phase object and an optional payload, both fixed at
 * construction. Data stays null when the one-argument constructor is used.
 */
using System;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public class InterceptorEventArgs : EventArgs
    {
        private readonly object _data;
        private readonly object _phase;

        public object Data { get { return _data; } }
        public object Phase { get { return _phase; } }

        public InterceptorEventArgs(object phase)
        {
            _phase = phase;
        }

        public InterceptorEventArgs(object phase, object data)
        {
            _phase = phase;
            _data = data;
        }

        public override string ToString()
        {
            // The text shows only the phase; the data is not included.
            return Phase.ToString();
        }
    }
}
