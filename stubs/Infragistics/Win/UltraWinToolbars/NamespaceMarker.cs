// Small stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinToolbars), written from the repository's
// callers: the main frame designer only imports this namespace (using directive) and uses none of its types.
namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>Keeps the namespace present for the callers' using directive.</summary>
    internal static class NamespaceMarker
    {
    }
}
