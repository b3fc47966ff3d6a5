// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: module enumeration and the missing-service exception.
using System;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Microsoft.Practices.CompositeUI.Services
{
    /// <summary>Lists the module assemblies CabApplication loads.</summary>
    public interface IModuleEnumerator
    {
        IModuleInfo[] EnumerateModules();
    }

    public class ServiceMissingException : Exception
    {
        public ServiceMissingException(Type serviceType)
            : base(string.Format("The service '{0}' is not registered in the work item or its parents.", serviceType.FullName))
        {
        }
    }
}
