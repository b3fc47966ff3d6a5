/*
 * A named string value plus a flag for whether to escape it.
 */
using System;

namespace BelteVex.FSReporting.Infrastructure
{
    public interface IReportingGeneratorVariable
    {
        bool EscapeValue { get; }
        String Name { get; }
        String Value { get; }
    }
}
