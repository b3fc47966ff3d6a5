using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.PO
{
    /// <summary>
    /// A menu item that exhibits radio button behavior if it's a child of
    /// a menu strip with other such items.
    /// </summary>
    public class RadioToolStripMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// True by default, matching the DefaultValue attribute, so items take part in the radio
        /// group unless turned off.
        /// </summary>
        private bool radioCheck = true;

        [DefaultValue(true)]
        public bool RadioCheck
        {
            get { return this.radioCheck; }
            set { this.radioCheck = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // The clicked item is always checked, even when its own RadioCheck is false.
            this.Checked = true;

            // Only sibling RadioToolStripMenuItems with RadioCheck set are unchecked; other item
            // types in the same parent keep their state.
            foreach (ToolStripItem item in this.Parent.Items)
            {
                if (item != this)
                {
                    RadioToolStripMenuItem tsmi = item as RadioToolStripMenuItem;
                    if (tsmi != null)
                    {
                        if (tsmi.radioCheck)
                        {
                            tsmi.Checked = false;
                        }
                    }
                }
            }
        }
    }
}
