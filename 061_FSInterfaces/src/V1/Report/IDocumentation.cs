namespace FSInterfaces.V1.Report
{
    /// <summary>
    /// A part (module, logic editor...) that contributes documentation to the reports.
    /// </summary>
    public interface IDocumentation
    {
        DocumentationType Type { get; }
        bool SupportsOption(DocumentationOption option);
        string GetDocumentation(DocumentationOption option);
    }
}
