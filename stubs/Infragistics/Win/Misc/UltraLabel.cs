// Small stand-in for the Infragistics WinForms label (Infragistics.Win.Misc), written from the repository's callers:
// the grouped function block panel only sets the usual label properties, so it is the plain WinForms Label.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
    }
}
