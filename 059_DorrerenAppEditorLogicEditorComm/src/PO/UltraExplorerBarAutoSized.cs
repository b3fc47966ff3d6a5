using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    /// <summary>
    /// An UltraExplorerBar that will resize itself to fit its contents.
    /// </summary>
    public class UltraExplorerBarAutoSized : UltraExplorerBar
    {
        /// <summary>
        /// Resize the control to fit its contents.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // The base layout runs first so groups and their containers are arranged before their
            // heights are summed.
            base.OnLayout(levent);

            // Each group with a container counts a fixed 40 for its caption plus, when expanded,
            // the summed heights of its controls; groups without a container add nothing, so an
            // empty bar gets height 0.
            int totalHeight = 0;

            // go through each group
            foreach (UltraExplorerBarGroup group in Groups)
            {
                // get the container for this group
                UltraExplorerBarContainerControl container = group.Container;

                // if it doesn't have one then ignore it
                if (container != null)
                {
                    // add the height of the caption for this group
                    totalHeight += 40;

                    // only add the height of the controls in it if expanded
                    if (group.Expanded)
                    {
                        // current contents size
                        totalHeight += container.Controls.Cast<Control>().Sum(control => control.Size.Height);
                    }
                }
            }

            // set the height
            Height = totalHeight;
        }
    }
}
