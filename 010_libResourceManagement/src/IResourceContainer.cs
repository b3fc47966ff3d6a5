using System.Collections.Generic;
using System.Globalization;

namespace lib.ResourceManagement
{
    /// <summary>
    /// Defines a boundary in the hierarchy of resource packages. An instance of IResourceContainer
    /// acts as a resource package or a different part of resource package hierarchy.
    /// </summary>
    internal interface IResourceContainer
    {
        /// <summary>
        /// Returns an object, so callers have to cast the result themselves.
        /// </summary>
        object TryGetObject(string resourceId, CultureInfo culture);

        IEnumerable<CultureInfo> AvailableCultures { get;}
    }
}
