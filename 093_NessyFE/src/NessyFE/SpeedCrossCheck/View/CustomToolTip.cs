/*
 * A tooltip that attaches the shared speed cross check resource package to itself when
 * constructed.
 */
using lib.ResourceManagement.WpfExtensions;
using System.Windows;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    public class CustomToolTip : ToolTip
    {
        public CustomToolTip()
        {
            ResourceUIElement.SetResourcePackage(this, SccResourcePackage.Resources);
        }
    }
}
