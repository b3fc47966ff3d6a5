// Small stand-in for the Infragistics WinForms controls (Infragistics.Win.Printing), written from the repository's callers:
// the main frame only imports this namespace (using directive) and uses none of its types, so it holds no public type.
namespace Infragistics.Win.Printing
{
    /// <summary>Keeps the namespace present for the callers' using directive.</summary>
    internal static class NamespaceMarker
    {
    }
}
