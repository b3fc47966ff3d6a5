using System.Collections.Generic;
using System.Linq;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.Common.Helper
{
    /// <summary>
    /// Error filter for the aggregated error collections of the FE pages: an error text reported by several
    /// UIData objects is kept once (the first of them).
    /// </summary>
    public static class UniqueUIErrorFilter
    {
        public static IEnumerable<UIDataError> UniqueUIErrors(IEnumerable<UIDataError> errors)
        {
            return errors.GroupBy(error => error.UIText ?? error.Error?.Message).Select(group => group.First());
        }
    }
}
