namespace FSInterfaces.V1.Report
{
    /// <summary>
    /// Provides the documentation parts of the station to the reports.
    /// </summary>
    public interface IDocumentationProvider
    {
    }
}
