using System;
using BelteVex.FSReporting.Infrastructure;

namespace BelteVex.FSReporting.Interfaces
{
    /// <summary>
    /// Produces report XML for a project comparison.
    /// </summary>
    public interface ICompareReportImpl
    {
        String CreateStrippedReportXml();
    }
}
