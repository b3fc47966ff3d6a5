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
