/*
 * Base class that lets subclasses raise interceptor events through EventHelper.Fire, with the
 * subclass as sender. The overloads taking a phase, and optionally data, first wrap them in a new
 * InterceptorEventArgs.
 */
using System;

namespace Norvatec.Nessy.Misc.Utils
{
    public abstract class Interceptor
    {
        protected void RaiseEvent(EventHandler<InterceptorEventArgs> eventToRaise, InterceptorEventArgs args)
        {
            EventHelper.Fire(eventToRaise, this, args);
        }

        protected void RaiseEvent(EventHandler<InterceptorEventArgs> eventToRaise, object phase)
        {
            RaiseEvent(eventToRaise, new InterceptorEventArgs(phase));
        }

        protected void RaiseEvent(EventHandler<InterceptorEventArgs> eventToRaise, object phase, object data)
        {
            RaiseEvent(eventToRaise, new InterceptorEventArgs(phase, data));
        }
    }
}
