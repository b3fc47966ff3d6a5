/*
 * Records one value change: the typed object where it started, the old and new values as objects,
 * and a debug text. Sender starts equal to EventOrigin and can be reassigned inside the assembly,
 * while EventOrigin stays fixed. A null origin throws.
 */
using System;

namespace Dorreren.FE.Interfaces
{
    public sealed class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(IFEType eventOrigin, object oldValue, object newValue, string debugChangeInfo)
        {
            if (eventOrigin == null) throw new ArgumentNullException("eventOrigin");

            DebugChangeInfo = debugChangeInfo;
            Sender = eventOrigin;
            EventOrigin = eventOrigin;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public IFEType Sender { get; internal set; }
        public IFEType EventOrigin { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
        public string DebugChangeInfo { get; internal set; }

        public override string ToString()
        {
            return string.Format("{0} (on type: {1})", DebugChangeInfo, EventOrigin);
        }
    }
}
