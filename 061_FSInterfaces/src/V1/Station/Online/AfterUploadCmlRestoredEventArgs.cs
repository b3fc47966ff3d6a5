/*
 * Interceptor event data raised during an upload, carrying the load context and whether the step
 * failed. The base class receives the fixed operation Upload and the kind During.
 */
using FSInterfaces.V1.Module.Configuration;
using FSInterfaces.V1.Station.Fdt.Online;

namespace FSInterfaces.V1.Station.Online
{
    public class AfterUploadCmlRestoredEventArgs : OnlineOperationInterceptorEventArgs
    {
        #region Fields

        readonly ILoadContext _context;

        #endregion

        #region Properties

        public ILoadContext Context { get { return _context; } }

        #endregion

        public AfterUploadCmlRestoredEventArgs(ILoadContext context, bool failed)
            :base(OnlineOperationType.Upload, OnlineOperationInterceptionKind.During, failed)
        {
            _context = context;
        }

        public override string ToString()
        {
            // Unlike the base class, this prints the context's own text, which needs a non-null
            // context.
            return Context.ToString();
        }
    }
}
