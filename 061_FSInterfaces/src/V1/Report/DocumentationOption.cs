/*
 * Thirteen documentation options numbered 0 to 12; IDocumentation.SupportsOption and
 * GetDocumentation each take one to select which documentation text is meant.
 */
namespace FSInterfaces.V1.Report
{
    public enum DocumentationOption
    {
        DetailView,
        ModuleSummary,
        Logic,
        IOReferenceName,
        RoutingConfiguration,
        CommunicationConfiguration,
        OptionConfiguration,
        FieldBusConfiguration,
        GenericErrorTable,
        NoteTable,
        TreeView,
        UserChangebleDocumentation,
        PlausibilityReport,
    }
}
