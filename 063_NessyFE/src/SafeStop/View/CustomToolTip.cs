/*
 * Tooltip that attaches the cached SsResourcePackage resources to itself when constructed, through
 * the WPF resource extension.
 */
using System.Windows;
using System.Windows.Controls;
using lib.ResourceManagement.WpfExtensions;

namespace NessyFE.SafeStop.View
{
    public class CustomToolTip : ToolTip
    {
        public CustomToolTip()
        {
            ResourceUIElement.SetResourcePackage(this, SsResourcePackage.Resources);
        }
    }
}
