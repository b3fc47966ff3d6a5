// Small stand-in for the Infragistics WinForms controls (Infragistics.Win), written from the repository's callers:
// the customizable strings of the shared tab manager (tab list and scroll buttons of the tabbed MDI tab strip).
using Infragistics.Shared;

namespace Infragistics.Win
{
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }
}
