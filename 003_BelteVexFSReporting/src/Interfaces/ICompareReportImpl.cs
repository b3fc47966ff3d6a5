/*
 * Produces a stripped report and returns it as XML text.
 */
using System;
using Dorreren.Reporting.Infrastructure;

namespace BelteVex.FSReporting.Interfaces
{
    public interface ICompareReportImpl
    {
        String CreateStrippedReportXml();
    }
}
