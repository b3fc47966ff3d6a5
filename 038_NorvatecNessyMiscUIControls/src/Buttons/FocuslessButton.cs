/*
 * A button that never draws the focus rectangle, even when it has focus.
 */
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.Buttons
{
    public class FocuslessButton : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
