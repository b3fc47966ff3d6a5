/*
 * Exposes a named string value and a flag saying whether that value should be escaped.
 */
namespace Dorreren.Reporting.Infrastructure
{
    public interface IReportingGeneratorVariable
    {
        bool EscapeValue { get; }
        string Name { get; }
        string Value { get; }
    }
}
