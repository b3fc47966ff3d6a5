using System;

namespace FSInterfaces.V1.Station.Online
{
    /// <summary>
    /// Announces the phases of the station's online operations, so others can take part in them.
    /// </summary>
    public interface IOnlineOperationInterceptor
    {
        event EventHandler<OnlineOperationInterceptorEventArgs> OnlineOperationInterception;
    }
}
