using System.Windows.Forms;
using System.ComponentModel;

namespace Norvatec.Dorreren.Misc.UIControls
{
    public class FSWebBrowser : WebBrowser
    {
        public FSWebBrowser()
        {
            this.IsWebBrowserContextMenuEnabled = true;
        }

        /// <summary>
        /// Reloads a loaded page only: Mono refreshes every control of a form it disables for a modal dialog, hidden
        /// forms too, and its browser throws on a refresh before the first page.
        /// </summary>
        public override void Refresh()
        {
            if (Document != null)
                base.Refresh();
        }
        /// <summary>
        /// Hidden from the designer and not serialized, so a form cannot override the value the
        /// constructor sets.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool IsWebBrowserContextMenuEnabled
        {
            get { return base.IsWebBrowserContextMenuEnabled; }
            set { base.IsWebBrowserContextMenuEnabled = value; }
        }
    }
}
