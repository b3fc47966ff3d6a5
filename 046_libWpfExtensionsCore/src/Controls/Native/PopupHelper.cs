/*
 * Finds the nearest Popup above a node by walking up its parents. Each step tries the visual
 * parent first and falls back to the logical parent, which is how popup content, having no visual
 * parent, reaches its Popup.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace lib.WpfExtensions.Core.Controls.Native
{
    internal static class PopupHelper
    {
        internal static Popup GetPopupInVisualTree(DependencyObject node)
        {
            var current = node;

            while (current != null)
            {
                if (current is Visual || current is Visual3D)
                {
                    current = VisualTreeHelper.GetParent(current) ?? LogicalTreeHelper.GetParent(current);
                }
                else
                {
                    current = LogicalTreeHelper.GetParent(current);
                }

                // Only ancestors are tested, never the start node itself; the result is null when
                // the walk reaches a root.
                var popup = current as Popup;
                if (popup != null) { return popup; }
            }

            return null;
        }
    }
}
