/*
 * Reports design mode if the control or any ancestor in its Parent chain is sited in a designer; a
 * null control gives false.
 */
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.Utils
{
    public static class DesignModeHelper
    {
        public static bool IsInDesignMode(Control ctrl)
        {
            while (ctrl != null)
            {
                if ((ctrl.Site != null) && ctrl.Site.DesignMode) return true;
                ctrl = ctrl.Parent;
            }

            return false;
        }
    }
}
